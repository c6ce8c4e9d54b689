/*
 * Displays the image at ImageUrl inside a MudDialog, and Fluid lets the image scale to the
 * dialog's width; the component sets no actions or result of its own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace SolriNo.Client.Components.Common;

public class ImageDialog : ComponentBase
{
    [Inject] private IDialogService Dialog { get; set; } = null!;

    [Parameter]
    public string ImageUrl { get; set; } = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudImage>(2);
            content.AddComponentParameter(3, "Src", ImageUrl);
            content.AddComponentParameter(4, "Alt", "Image Preview");
            content.AddComponentParameter(5, "Fluid", true);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
