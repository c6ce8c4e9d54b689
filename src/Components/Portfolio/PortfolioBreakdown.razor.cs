/*
 * Renders a read-only portfolio summary from the cascaded PortfolioResponse: a heading block with
 * total earnings, then a box of four labelled dollar rows split by a divider. BuildRenderTree
 * writes the frames directly, and RenderRow wraps each row in its own region so the row's sequence
 * numbers can be reused on every call. Every amount is read through a null-conditional, so a
 * missing response renders zeros instead of throwing.
 */
using System.Collections.Generic;
using System.Net.Http;
using Calbelor.Proxy.Api;
using SolriNo.Client.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Portfolio;

public class PortfolioBreakdown : ComponentBase
{
    /// <summary>
    /// The initializer only applies until a cascade supplies a value; a cascaded null replaces it,
    /// which is why every read below goes through ?. and GetValueOrDefault.
    /// </summary>
    [CascadingParameter] public PortfolioResponse PortfolioResponse { get; set; } = new PortfolioResponse();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "container");

        builder.OpenElement(3, "div");

        builder.OpenComponent<MudText>(5);
        builder.AddComponentParameter(6, "Typo", Typo.h4);
        builder.AddComponentParameter(7, "Class", "text-dark");
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(9, "Portfolio Breakdown");
        }));
        builder.CloseComponent();

        builder.OpenElement(11, "p");
        builder.AddAttribute(12, "class", "investment-total");
        builder.AddContent(14, "+ ");
        // (PortfolioResponse?.TotalEarnings) is nullable, so GetValueOrDefault turns a null
        // response into 0 before formatting; the "+ " text node is written before it even when the
        // total is 0.
        builder.AddContent(15, ExtensionMethods.FormatDollar((PortfolioResponse?.TotalEarnings).GetValueOrDefault(), 2));
        builder.CloseElement();

        builder.OpenComponent<MudText>(17);
        builder.AddComponentParameter(18, "Typo", Typo.caption);
        builder.AddComponentParameter(19, "Class", "text-dark");
        builder.AddComponentParameter(20, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(21, "Total earnings to date.");
        }));
        builder.CloseComponent();

        builder.CloseElement();

        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "resume-container");

        // The caller sequences 26, 41, 61 and 76 must stay distinct from each other and from the
        // divider's 56, because the diff uses them to match each row region between renders.
        RenderRow(builder, 26, "Principal Investment", (PortfolioResponse?.TotalInvested).GetValueOrDefault());
        RenderRow(builder, 41, "Interest Accrued", (PortfolioResponse?.InterestAccrued).GetValueOrDefault());

        builder.OpenComponent<MudDivider>(56);
        builder.AddComponentParameter(57, "DividerType", DividerType.FullWidth);
        builder.AddComponentParameter(58, "Class", "my-2");
        builder.AddComponentParameter(59, "Style", "height:2px;");
        builder.CloseComponent();

        RenderRow(builder, 61, "Principal Repaid", (PortfolioResponse?.PrincipalRepaid).GetValueOrDefault());
        RenderRow(builder, 76, "Interest Paid", (PortfolioResponse?.InterestsPaid).GetValueOrDefault());

        builder.CloseElement();
        builder.CloseElement();
    }

    private static void RenderRow(RenderTreeBuilder builder, int sequence, string label, double amount)
    {
        // A region gives the row its own sequence space, so the 0–7 numbers below repeat across
        // all four calls without colliding in the parent element.
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex justify-space-between align-center mb-2");

        builder.OpenComponent<MudText>(2);
        builder.AddComponentParameter(3, "Typo", Typo.body1);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(0, label);
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudText>(5);
        builder.AddComponentParameter(6, "Typo", Typo.body1);
        builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(text =>
        {
            text.OpenElement(0, "strong");
            text.AddContent(1, ExtensionMethods.FormatDollar(amount, 2));
            text.CloseElement();
        }));
        builder.CloseComponent();

        builder.CloseElement();

        builder.CloseRegion();
    }
}
