/*
 * Renders a fixed help and legal menu as a paper that holds a list of links. Each link opens in a
 * new tab and is followed by a divider. RenderList hands the list's builder and a distinct
 * sequence number to RenderLink for each entry.
 */
using SolriNo.Client.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace SolriNo.Client.Components.Profile;

public class HelpAndLegal : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 1);
        builder.AddComponentParameter(2, "MinWidth", "800");
        builder.AddComponentParameter(3, "Square", false);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)RenderList);
        builder.CloseComponent();
    }

    private static void RenderList(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudList<string>>(0);
        builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(items =>
        {
            // The help entries use the info icon and the legal entries the open-book icon. The
            // sequence arguments 2 to 6 must stay distinct and unchanged between renders.
            RenderLink(items, 2, SVGIcons.InfoIcon, "https://www.greenfunding.example/mobile-help-how-does-this-work", "How does this work?");
            RenderLink(items, 3, SVGIcons.InfoIcon, "https://www.greenfunding.example/m/faqs", "FAQ");
            RenderLink(items, 4, SVGIcons.InfoIcon, "https://www.greenfunding.example/educational-materials/", "Educational Materials");
            RenderLink(items, 5, SVGIcons.OpenedBookIcon, "https://www.greenfunding.example/m/terms", "Terms of Service");
            RenderLink(items, 6, SVGIcons.OpenedBookIcon, "https://www.greenfunding.example/m/privacy", "Privacy Policy");
        }));
        builder.CloseComponent();
    }

    private static void RenderLink(RenderTreeBuilder builder, int sequence, string icon, string href, string text)
    {
        // The region is keyed by the caller's sequence, so the inner numbers 0 to 7 can repeat for
        // every link without clashing when renders are diffed.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudListItem<string>>(0);
        builder.AddComponentParameter(1, "Icon", icon);
        builder.AddComponentParameter(2, "IconSize", Size.Small);
        builder.AddComponentParameter(3, "ExpandMoreIcon", SVGIcons.CalendarIcon);
        builder.AddComponentParameter(4, "Href", href);
        builder.AddComponentParameter(5, "Target", "_blank");
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
        // A divider follows every item, including the last one.
        builder.OpenComponent<MudDivider>(7);
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
