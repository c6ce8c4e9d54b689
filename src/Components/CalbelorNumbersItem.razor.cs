/*
 * Renders a boxed card with a bold title and, below it, a large centered bold value, both taken as
 * they are from the Title and Numbers parameters. The outer render method builds the container
 * markup and passes BuildNumbers to MudText as its child content.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace SolriNo.Client.Components;

public class CalbelorNumbersItem : ComponentBase
{
    [Parameter]
    public string Title { get; set; }

    [Parameter]
    public string Numbers { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "item-number-container");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "box");

        builder.OpenElement(6, "p");
        builder.AddAttribute(7, "class", "item-number-title");
        builder.AddAttribute(8, "style", "margin-bottom: 10px;");
        builder.OpenElement(10, "strong");
        builder.AddContent(12, Title);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(13, "\r\n        ");

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "style", "background-color: #F8F9F9; margin-top: 10px; padding: 0.5rem; color: #444745; border-radius: 6px;");
        builder.OpenComponent<MudText>(17);
        builder.AddComponentParameter(18, "Align", Align.Center);
        builder.AddComponentParameter(19, "Typo", Typo.h4);
        builder.AddAttribute(20, "ChildContent", (RenderFragment)BuildNumbers);
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Runs as MudText's child content, so it is called on each render of that MudText. Its
    /// sequence numbers carry on from the outer method's numbering. Numbers is written as plain
    /// text inside a strong tag.
    /// </summary>
    private void BuildNumbers(RenderTreeBuilder builder)
    {
        builder.OpenElement(21, "strong");
        builder.AddContent(23, Numbers);
        builder.CloseElement();
    }
}
