/*
 * Shows a portfolio's cash flow as a list of payouts, merged so that each offering has at most one
 * entry per calendar day, or shows an empty-state panel when there are none. The portfolio arrives
 * as a cascading value. OnParametersSet groups its disbursements into groupedDisbursements, and
 * BuildRenderTree then reads that sequence to draw one PortfolioTransaction per group. Blazor runs
 * OnParametersSet before rendering whenever parameters are supplied, so the grouping is in place
 * before the render method reads it.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace SolriNo.Client.Components.Portfolio
{
    public class PortfolioCashFlow : ComponentBase
    {
        /// <summary>
        /// The integer passed to each builder call is a fixed sequence number that Blazor's diffing
        /// uses to match elements between renders, so each call site keeps its own number even
        /// inside loops and branches.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "container");
            __builder.AddAttribute(2, "b-7fpsc4svkv");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "d-flex justify-content-between align-items-center mb-2");
            __builder.AddAttribute(5, "b-7fpsc4svkv");
            __builder.OpenComponent<global::MudBlazor.MudText>(6);
            __builder.AddComponentParameter(7, "Typo", global::MudBlazor.Typo.h4);
            __builder.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(9, "Cash Flow");
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(10, "\r\n        ");
            // The header and its "See all" link are written on every render, whether or not there
            // is data.
            __builder.AddMarkupContent(11, "<div class=\"d-flex align-items-center\" b-7fpsc4svkv><a href=\"/investments\" b-7fpsc4svkv><p class=\"dm-sans-600-body2 mb-0\" b-7fpsc4svkv>See all</p></a></div>");
            __builder.CloseElement();
            // The list is drawn only when a portfolio with a disbursement collection yields at
            // least one group; a null portfolio, a null collection or an empty collection all fall
            // through to the empty-state panel below.
            if (PortfolioResponse != null && PortfolioResponse.Disbursements != null && groupedDisbursements.Any())
            {
                __builder.OpenElement(12, "div");
                __builder.AddAttribute(13, "class", "transaction-container");
                __builder.AddAttribute(14, "b-7fpsc4svkv");
                // groupedDisbursements is a deferred LINQ query, so Any() above and this loop each
                // run the grouping again over the current Disbursements.
                foreach (var d in groupedDisbursements)
                {
                    __builder.OpenComponent<PortfolioTransaction>(15);
                    __builder.AddComponentParameter(16, "Disbursement", d);
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            else
            {
                // Empty state: a borderless paper holding a caption and an "Explore Projects"
                // button.
                __builder.OpenComponent<global::MudBlazor.MudPaper>(17);
                __builder.AddComponentParameter(18, "Style", "border-radius:1rem; min-height:15rem;");
                __builder.AddComponentParameter(19, "Class", "w-100 p-3  section-bg d-flex flex-column justify-center align-center");
                __builder.AddComponentParameter(20, "Elevation", 0);
                __builder.AddAttribute(21, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudText>(22);
                    __builder2.AddComponentParameter(23, "Style", "white-space: pre-line; text-align:center; margin:1rem;");
                    __builder2.AddComponentParameter(24, "Typo", global::MudBlazor.Typo.caption);
                    __builder2.AddAttribute(25, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.AddContent(26, "You don't have any transactions yet");
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(27, "\r\n            ");
                    __builder2.OpenElement(28, "a");
                    __builder2.AddAttribute(29, "href", "#");
                    __builder2.AddAttribute(30, "class", "d-flex justify-content-center");
                    __builder2.AddAttribute(31, "b-7fpsc4svkv");
                    __builder2.OpenComponent<global::MudBlazor.MudButton>(32);
                    __builder2.AddComponentParameter(33, "Variant", global::MudBlazor.Variant.Filled);
                    __builder2.AddComponentParameter(34, "Style", "background-color:#006C51; color:white;");
                    __builder2.AddComponentParameter(35, "Size", global::MudBlazor.Size.Large);
                    __builder2.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.AddContent(37, "Explore Projects");
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.CloseElement();
                }
                ));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
        }

        [CascadingParameter]
        public PortfolioResponse? PortfolioResponse { get; set; } = new PortfolioResponse();
        private List<PortfolioTransaction> transactions = new List<PortfolioTransaction>();
        private SolriNo.Client.Models.PortfolioTransaction transaction = new SolriNo.Client.Models.PortfolioTransaction();
        /// <summary>
        /// Starts as an empty array, so Any() in the render has a sequence to check before any
        /// grouping has been assigned.
        /// </summary>
        private IEnumerable<DisbursementResponse> groupedDisbursements = Array.Empty<DisbursementResponse>();

        /// <summary>
        /// Rebuilds the grouped query each time parameters are set; when the portfolio or its
        /// disbursements are null, the previous value is kept, which at first is the empty array.
        /// </summary>
        protected override void OnParametersSet()
        {
            if (PortfolioResponse != null && PortfolioResponse.Disbursements != null)
            {
                // Time of day is dropped with .Date, and a missing RepaymentDate becomes
                // DateTime.MinValue, so undated items gather into one group per offering and sort
                // first. For example, payments of 100 at 09:00 and 50 at 15:00 on the same day for
                // one offering become a single item of 150 dated that midnight, named after the
                // first item in the group.
                groupedDisbursements = PortfolioResponse.Disbursements
                    .GroupBy(d => (d.OfferingId, d.RepaymentDate?.Date ?? DateTime.MinValue)) // group by OfferingId and RepaymentDate
                    .OrderBy(g => g.Key.Item2) // order by RepaymentDate
                    .ThenBy(g => g.Key.Item1) // then by OfferingId for clarity
                    .Select(g => new DisbursementResponse
                    {
                        OfferingId = g.Key.Item1, // keep OfferingId as part of the group Key
                        RepaymentDate = g.Key.Item2, // Preserve ordered dates
                        Amount = g.Sum(d => d.Amount), // Sum amounts for the day
                        OfferingName = g.First().OfferingName
                    });
            }
        }
    }
}
