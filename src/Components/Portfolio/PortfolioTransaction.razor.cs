/*
 * Renders one disbursement as a single row: a transaction icon, the offering name with its
 * repayment date, and the amount prefixed with "+". Every element carries the CssScope attribute
 * so that the component's scoped styles apply to it.
 */
using SolriNo.Client.Common;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using MudBlazor;

namespace SolriNo.Client.Components.Portfolio;
public class PortfolioTransaction : ComponentBase
{
    /// <summary>
    /// This is the attribute that Blazor CSS isolation puts on the scoped selectors; it must match
    /// the one generated for this component's stylesheet, or the styles stop applying.
    /// </summary>
    private const string CssScope = "b-kgnrgfl5we";

    [Parameter]
    public DisbursementResponse Disbursement { get; set; } = new DisbursementResponse(null, null, null, null, null, null, null);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex justify-content-between align-items-center mb-2");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, CssScope);
        builder.OpenComponent<MudImage>(5);
        builder.AddComponentParameter(6, "Src", "images/TransactionIcon.png");
        builder.AddComponentParameter(7, "Elevation", 0);
        builder.AddComponentParameter(8, "Class", "rounded-lg");
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(9, "\r\n    ");

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "align-self-center");
        builder.AddAttribute(12, CssScope);
        builder.OpenElement(13, "p");
        builder.AddAttribute(14, "class", "transaction-date text-truncate");
        builder.AddAttribute(15, CssScope);
        builder.OpenElement(16, "strong");
        builder.AddAttribute(17, CssScope);
        builder.AddContent(18, Disbursement.OfferingName);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(19, "\r\n        ");
        builder.OpenElement(20, "p");
        builder.AddAttribute(21, "class", "transaction-date");
        builder.AddAttribute(22, CssScope);
        var repaymentDate = Disbursement.RepaymentDate;
        // "MMM dd yyyy" gives a culture-dependent abbreviated month, a two-digit day and a
        // four-digit year; a missing date renders as an empty paragraph.
        builder.AddContent(23, repaymentDate.HasValue ? repaymentDate.Value.ToString("MMM dd yyyy") : "");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(24, "\r\n    ");

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, CssScope);
        builder.OpenComponent<MudText>(27);
        builder.AddComponentParameter(28, "Class", "align-self-center");
        builder.AddComponentParameter(29, "Typo", Typo.body1);
        builder.AddAttribute(30, "ChildContent", (RenderFragment)(amount =>
        {
            amount.AddContent(31, "+ ");
            // A null amount becomes 0, so the row still shows a two-decimal dollar figure after "+
            // ".
            amount.AddContent(32, ExtensionMethods.FormatDollar(Disbursement.Amount.GetValueOrDefault(), 2));
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();
    }

    private string GetTransactionType()
    {
        // Any positive principal repaid labels the transaction as a principal repayment; every
        // other value falls through to "Interest Paid".
        if (Disbursement.PrincipalRepaid > 0)
        {
            return "Principal Repaid";
        }
        return "Interest Paid";
    }
}
