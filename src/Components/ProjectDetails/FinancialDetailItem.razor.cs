/*
 * Renders one labelled financial fact as nested divs. An optional large MudIcon and an optional
 * description block come first, and the title follows in upper case.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace SolriNo.Client.Components.ProjectDetails;

public class FinancialDetailItem : ComponentBase
{
    [Parameter]
    public string Title { get; set; }

    [Parameter]
    public string Description { get; set; }

    [Parameter]
    public string Icon { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "financial-detail-container");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "text-container");
        // The icon is skipped when Icon is null or empty, and the description block is skipped the
        // same way.
        if (!string.IsNullOrEmpty(Icon))
        {
            builder.OpenComponent<MudIcon>(4);
            builder.AddComponentParameter(5, "Icon", Icon);
            builder.AddComponentParameter(6, "Size", Size.Large);
            builder.CloseComponent();
        }
        if (!string.IsNullOrEmpty(Description))
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "list-content");
            builder.AddContent(9, Description);
            builder.CloseElement();
        }
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "list-title");
        // Title must be set: calling ToUpper on a null Title throws NullReferenceException. The
        // conversion follows the current culture.
        builder.AddContent(12, Title.ToUpper());
        builder.CloseElement();
        // The first close ends text-container and the second ends financial-detail-container.
        builder.CloseElement();
        builder.CloseElement();
    }
}
