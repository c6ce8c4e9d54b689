/*
 * Renders the referral panel: an image, headings describing the $10 reward for both sides, and a
 * read-only outlined field showing the cascaded UserInfo.ReferralCode. The outer MudContainer,
 * MudGrid and full-width MudItem are nested through ChildContent fragments, the innermost being
 * the RenderReferralContent method passed as a RenderFragment. Those fragments run later, when
 * each component renders its own child content, not during BuildRenderTree itself.
 */
using System.Net.Http;
using Calbelor.Proxy.Api;
using SolriNo.Client.JsonSafeSerializaton;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Profile;

public class Referrals : ComponentBase
{
    /// <summary>
    /// There is no default, so a parent must cascade a non-null UserResponse; RenderReferralContent
    /// dereferences it directly and a null throws during rendering.
    /// </summary>
    [CascadingParameter] public UserResponse UserInfo { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "Style", "background-color:#F9FAFB");
        builder.AddComponentParameter(2, "Class", "rounded p-3 mt-3");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudGrid>(4);
            grid.AddComponentParameter(5, "Class", "h-75");
            grid.AddComponentParameter(6, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudItem>(7);
                // xs 12 makes the item span the full 12-column grid width at every breakpoint.
                item.AddComponentParameter(8, "xs", 12);
                item.AddComponentParameter(9, "Class", "d-flex flex-column align-center");
                item.AddComponentParameter(10, "ChildContent", (RenderFragment)RenderReferralContent);
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderReferralContent(RenderTreeBuilder builder)
    {
        // The static HTML goes out as one markup frame; the image path is relative to the app's
        // base href.
        builder.AddMarkupContent(11, "<img src=\"images/referrals.png\" alt=\"Invite your friends\" style=\"max-height:10rem;\">\r\n<br>\r\n");

        builder.OpenComponent<MudText>(12);
        builder.AddComponentParameter(13, "Typo", Typo.h4);
        builder.AddComponentParameter(14, "Color", Color.Primary);
        builder.AddComponentParameter(15, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(16, "When you Refer a Friend, You Both Earn ");
            text.AddContent(17, "$10");
            text.AddContent(18, "!");
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(19, "\r\n<br>\r\n");

        builder.OpenComponent<MudText>(20);
        builder.AddComponentParameter(21, "Typo", Typo.subtitle2);
        builder.AddComponentParameter(22, "Color", Color.Secondary);
        builder.AddComponentParameter(23, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(24, "Bring your Community and Earn Free Investments");
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudText>(26);
        builder.AddComponentParameter(27, "Typo", Typo.subtitle1);
        builder.AddComponentParameter(28, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(29, "When your friend joins, you both get ");
            text.AddContent(30, "$10");
            text.AddContent(31, " that can be used towards your next investment");
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(32, "\r\n<br>\r\n<br>\r\n");

        builder.OpenComponent<MudTextField<string>>(33);
        builder.AddComponentParameter(34, "Typo", Typo.h5);
        builder.AddComponentParameter(35, "ReadOnly", true);
        builder.AddComponentParameter(36, "Label", "Referral Code");
        builder.AddComponentParameter(37, "Variant", Variant.Outlined);
        builder.AddComponentParameter(38, "Class", "bg-white");
        // Read on each render, so a changed ReferralCode appears only after this component renders
        // again.
        builder.AddComponentParameter(39, "Value", UserInfo.ReferralCode);
        // The callback writes into the shared cascaded object, so any component holding the same
        // UserResponse sees the new code; with ReadOnly set, typing in the field is blocked.
        builder.AddComponentParameter(40, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
        {
            UserInfo.ReferralCode = value;
        }));
        builder.CloseComponent();
    }
}
