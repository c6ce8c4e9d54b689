/*
 * Shows a centred spinner while IsLoading is true and renders nothing otherwise; the visually
 * hidden Loading text gives screen readers something to announce.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace SolriNo.Client.Components.Common;

public class Loader : ComponentBase
{
    [Parameter]
    public bool IsLoading { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (IsLoading)
        {
            builder.AddMarkupContent(0, "<div class=\"text-center\"><div class=\"spinner-border\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div></div>");
        }
    }
}
