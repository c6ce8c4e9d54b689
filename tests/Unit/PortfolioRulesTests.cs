/*
 * Renders the portfolio components in bUnit, either with a cascaded PortfolioResponse or with a
 * PortfolioService over a fake HTTP handler, and checks what they display. It also checks how
 * PortfolioService reports failures. The class derives from BunitContext, so each test renders
 * into its own context; the constructor registers MudBlazor services and loose JS interop before
 * any render. Disbursements turns a compact text spec into the model list that the cash-flow
 * component groups into rows.
 */
using System.Globalization;
using System.Net;
using ApexCharts;
using Bunit;
using Calbelor.Proxy.Api;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;
using SolriNo.Client.Components.Portfolio;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.Models;
using TransactionRow = SolriNo.Client.Components.Portfolio.PortfolioTransaction;

namespace SolriNo.Tests.Unit;

public class PortfolioRulesTests : BunitContext
{
    public PortfolioRulesTests()
    {
        Services.AddMudServices();
        // Loose mode lets chart and MudBlazor JS calls return defaults without per-call setup.
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    // "offering@yyyy-MM-ddTHH=amount" items separated by "; ".
    private static List<DisbursementResponse> Disbursements(string spec) => spec.Split("; ", StringSplitOptions.RemoveEmptyEntries)
        .Select(s => s.Split('@', '='))
        .Select(p => new DisbursementResponse(p[0], DateTime.ParseExact(p[1], "yyyy-MM-dd'T'HH", CultureInfo.InvariantCulture), double.Parse(p[2], CultureInfo.InvariantCulture), "Offering " + p[0]))
        .ToList();

    /// <summary>
    /// Spec "5@2024-03-05T09=10" is offering 5 paying 10 at 09:00. The first row's 10 and 15 share
    /// a day, so they show as one row of 25.
    /// </summary>
    [Theory]
    // Same offering and day, at other hours, make one row; the day before comes first.
    [InlineData("5@2024-03-05T09=10; 5@2024-03-05T18=15; 3@2024-03-04T12=20", "3 Mar 04 2024 20 | 5 Mar 05 2024 25")]
    // One day, two offerings: ordered by offering; one offering on two days: two rows.
    [InlineData("b@2024-03-05T12=1; a@2024-03-05T12=2; a@2024-03-06T12=4", "a Mar 05 2024 2 | b Mar 05 2024 1 | a Mar 06 2024 4")]
    [InlineData("", "")]
    public void CashFlow_groups_disbursements_by_offering_and_day_in_date_order(string given, string expected)
    {
        // Only disbursements are set on the cascaded response; an empty spec gives an empty list.
        var cut = Render<PortfolioCashFlow>(p => p.AddCascadingValue(new PortfolioResponse(disbursements: Disbursements(given))));

        // Rows are read from each row component's Disbursement parameter rather than from markup.
        var rows = cut.FindComponents<TransactionRow>().Select(r => r.Instance.Disbursement)
            .Select(d => $"{d.OfferingId} {d.RepaymentDate:MMM dd yyyy} {d.Amount}");
        Assert.Equal(expected, string.Join(" | ", rows));
        // The empty-state text must appear exactly when there are no rows.
        Assert.Equal(expected == "", cut.Markup.Contains("You don't have any transactions yet"));
    }

    /// <summary>
    /// Amounts show as currency with a thousands separator, e.g. 7000.0 as "$7,000.00". The total
    /// is the earnings argument with a "+ " prefix, and nulls show as $0.00.
    /// </summary>
    [Theory]
    [InlineData(7000.0, 316.32, 55.54, 1583.3, 316.32, "+ $316.32", "Principal Investment $7,000.00 | Interest Accrued $55.54 | Principal Repaid $1,583.30 | Interest Paid $316.32")]
    [InlineData(null, null, null, null, null, "+ $0.00", "Principal Investment $0.00 | Interest Accrued $0.00 | Principal Repaid $0.00 | Interest Paid $0.00")]
    public void Breakdown_shows_total_earnings_then_principal_and_interest_rows(double? invested, double? earnings, double? accrued,
        double? repaid, double? paid, string total, string rows)
    {
        var cut = Render<PortfolioBreakdown>(p => p.AddCascadingValue(new PortfolioResponse(invested, earnings, accrued, repaid, paid)));

        Assert.Equal(total, cut.Find(".investment-total").TextContent);
        // Each child div of .resume-container is one row, and its children's texts joined by a
        // space give the label followed by the amount.
        Assert.Equal(rows, string.Join(" | ", cut.FindAll(".resume-container > div").Select(r => string.Join(" ", r.Children.Select(c => c.TextContent)))));
    }

    /// <summary>
    /// An item with a null date yields an empty period and zero earnings, hence the double space in
    /// " |  0 0". A 500 yields no chart points.
    /// </summary>
    [Theory]
    [InlineData(200, """[{"date":"2026-03-01T00:00:00Z","realisedEarnings":12.5,"unrealisedEarnings":0.25},{"date":null}]""", "Mar 2026 12.5 0.25 |  0 0")]
    [InlineData(500, "", "")]
    public void Overview_maps_the_earnings_since_twelve_months_ago_into_the_chart_series(int status, string body, string expected)
    {
        var handler = new FakeHttpHandler { Status = (HttpStatusCode)status, Body = body };
        // The service must be registered before Render, because the component resolves it when it
        // renders.
        Services.AddSingleton<IPortfolioService>(new PortfolioService(handler.Client()));

        var cut = Render<PortfolioOverview>();

        var points = cut.FindComponent<ApexChart<EarningSeries>>().Instance.Items
            .Select(e => $"{e.Period} {e.RealisedEarnings} {e.UnrealisedEarnings}");
        Assert.Equal(expected, string.Join(" | ", points));
        // The StartDate query value is unescaped and parsed, and it must fall on today's date
        // twelve months back.
        var startDate = Uri.UnescapeDataString(Assert.Single(handler.Requests).PathAndQuery.Split("StartDate=")[1]);
        Assert.Equal(DateTime.Now.AddMonths(-12).Date, DateTime.Parse(startDate).Date);
    }

    /// <summary>
    /// For GetPortfolioAsync, a 409 surfaces as HttpRequestException and a literal null body as
    /// InvalidOperationException.
    /// </summary>
    [Theory]
    [InlineData(409, "{}", typeof(HttpRequestException))]
    [InlineData(200, "null", typeof(InvalidOperationException))]
    public async Task GetPortfolioAsync_throws_on_a_failure_status_or_a_null_body(int status, string body, Type expected)
    {
        var handler = new FakeHttpHandler { Status = (HttpStatusCode)status, Body = body };

        await Assert.ThrowsAsync(expected, () => new PortfolioService(handler.Client()).GetPortfolioAsync(DateTime.Now));
    }

    /// <summary>
    /// GetUnrealisedEarningsAsync receives the same inputs but returns an ApiResponse with no
    /// content, status 500 and a non-empty error instead of throwing.
    /// </summary>
    [Theory]
    [InlineData(409, "{}")]
    [InlineData(200, "null")]
    public async Task GetUnrealisedEarningsAsync_turns_a_failure_status_or_a_null_body_into_500(int status, string body)
    {
        var handler = new FakeHttpHandler { Status = (HttpStatusCode)status, Body = body };

        var r = await new PortfolioService(handler.Client()).GetUnrealisedEarningsAsync(DateTime.Now);

        Assert.Equal((null, HttpStatusCode.InternalServerError), (r.Content, r.StatusCode));
        Assert.False(string.IsNullOrEmpty(r.Error));
    }
}
