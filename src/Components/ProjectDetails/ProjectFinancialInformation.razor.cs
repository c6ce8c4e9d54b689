/*
 * Renders the financial section of a project details page as a MudBlazor grid with up to two
 * rounded panels. The "Details" panel shows the project's financial text. The "Documentation"
 * panel lists each financial document as an outlined card with its name, its description and an
 * icon link that opens its URL in a new tab. Both panels read the ProjectDetail cascading value at
 * render time, and each is left out when its data is missing. OnInitialized separately derives
 * interest, term and funding strings from the cascaded Project once, before the first render.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Common;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.ComponentModel.DataAnnotations;

namespace SolriNo.Client.Components.ProjectDetails
{
    /// <summary>
    /// Takes no [Parameter] values; both inputs arrive as cascading values from an ancestor, so
    /// this component must sit inside a cascade that supplies a ProjectDetailResponse and a
    /// ProjectResponse, or they stay null.
    /// </summary>
    public class ProjectFinancialInformation : ComponentBase
    {
        /// <summary>
        /// The sequence number passed to each builder call is what Blazor's diff uses to match
        /// frames between renders, so each number must stay unique to its position in this method;
        /// new markup needs numbers that keep that pairing intact.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudContainer>(0);
            // A flex column wrapping a single grid, so both panels stack vertically inside the
            // container.
            __builder.AddComponentParameter(1, "Class", "d-flex flex-column justify-content-center");
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
            {
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(3);
                __builder2.AddComponentParameter(4, "Class", "pt-5");
                __builder2.AddAttribute(5, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                {
                    // A null ProjectDetail or an empty string skips the whole Details item;
                    // whitespace-only text still passes and renders a panel that looks empty apart
                    // from its heading.
                    if (!string.IsNullOrEmpty(ProjectDetail?.FinancialDetails))
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudItem>(6);
                        // xs and md both at 12 make the item span the full grid width at every
                        // breakpoint.
                        __builder3.AddComponentParameter(7, "xs", 12);
                        __builder3.AddComponentParameter(8, "md", 12);
                        __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                        {
                            // Both panels repeat the same Style, Class and Elevation values, so a
                            // visual change must be made in each place to keep them matching.
                            __builder4.OpenComponent<global::MudBlazor.MudPaper>(10);
                            __builder4.AddComponentParameter(11, "Style", "border-radius:1rem;");
                            __builder4.AddComponentParameter(12, "Class", "w-100 p-3  section-bg");
                            __builder4.AddComponentParameter(13, "Elevation", 0);
                            __builder4.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudText>(15);
                                __builder5.AddComponentParameter(16, "Typo", Typo.h2);
                                __builder5.AddComponentParameter(17, "Align", Align.Start);
                                __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                {
                                    __builder6.AddContent(19, "Details");
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(20, "\r\n                    ");
                                __builder5.OpenComponent<global::MudBlazor.MudText>(21);
                                // pre-line keeps the line breaks in FinancialDetails while
                                // collapsing runs of spaces, so multi-paragraph text shows as
                                // separate lines; justify spreads each line to the panel edges.
                                __builder5.AddComponentParameter(22, "Style", "white-space: pre-line; text-align:justify;");
                                __builder5.AddComponentParameter(23, "Typo", Typo.body1);
                                __builder5.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                {
                                    // AddContent with a string emits encoded text, so any markup
                                    // inside FinancialDetails is shown literally, not rendered as
                                    // HTML.
                                    __builder6.AddContent(25, ProjectDetail?.FinancialDetails);
                                }
                                ));
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    // Checks only for null, so an empty list still renders the panel with just the
                    // "Documentation" heading and no cards beneath it.
                    if (ProjectDetail?.FinancialDocuments != null)
                    {
                        __builder3.OpenComponent<MudItem>(26);
                        __builder3.AddComponentParameter(27, "xs", 12);
                        __builder3.AddComponentParameter(28, "md", 12);
                        __builder3.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                        {
                            __builder4.OpenComponent<MudPaper>(30);
                            __builder4.AddComponentParameter(31, "Style", "border-radius:1rem;");
                            __builder4.AddComponentParameter(32, "Class", "w-100 p-3  section-bg");
                            __builder4.AddComponentParameter(33, "Elevation", 0);
                            __builder4.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenComponent<MudText>(35);
                                __builder5.AddComponentParameter(36, "Typo", Typo.h2);
                                __builder5.AddComponentParameter(37, "Align", Align.Start);
                                __builder5.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                {
                                    __builder6.AddContent(39, "Documentation");
                                }
                                ));
                                __builder5.CloseComponent();
                                // ProjectDetail is dereferenced without ?. here; this is reached
                                // only when the null-conditional check above returned non-null,
                                // which already required ProjectDetail to be non-null.
                                foreach (ProjectDetailFinancialDocumentResponse document in ProjectDetail.FinancialDocuments)
                                {
                                    // Every iteration reuses sequence numbers 40 to 66 and no key
                                    // is set, so Blazor matches cards to documents by their
                                    // position in the list; reordering documents rewrites card
                                    // contents in place rather than moving cards.
                                    __builder5.OpenComponent<MudItem>(40);
                                    __builder5.AddComponentParameter(41, "xs", 12);
                                    __builder5.AddComponentParameter(42, "sm", 12);
                                    __builder5.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        __builder6.OpenComponent<MudCard>(44);
                                        __builder6.AddComponentParameter(45, "Outlined", true);
                                        __builder6.AddComponentParameter(46, "Elevation", 0);
                                        __builder6.AddComponentParameter(47, "Class", "my-1");
                                        __builder6.AddAttribute(48, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                        {
                                            // The document name goes in the card header as h3, one
                                            // level below the panel's h2 heading.
                                            __builder7.OpenComponent<global::MudBlazor.MudCardHeader>(49);
                                            __builder7.AddAttribute(50, "CardHeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                                            {
                                                __builder8.OpenComponent<global::MudBlazor.MudText>(51);
                                                __builder8.AddComponentParameter(52, "Typo", Typo.h3);
                                                __builder8.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder9) =>
                                                {
                                                    __builder9.AddContent(54, document.Name);
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            // CardHeaderActions places the link button in the
                                            // header beside the document name rather than in the
                                            // card body.
                                            __builder7.AddAttribute(55, "CardHeaderActions", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                                            {
                                                __builder8.OpenComponent<global::MudBlazor.MudIconButton>(56);
                                                __builder8.AddComponentParameter(57, "Icon", SVGIcons.ExternalLinkIcon);
                                                // With Href set, the icon button acts as a link to
                                                // document.Url, and Target _blank opens it in a new
                                                // browser tab, leaving this page in place.
                                                __builder8.AddComponentParameter(58, "Target", "_blank");
                                                __builder8.AddComponentParameter(59, "Href", document.Url);
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(60, "\r\n                                ");
                                            // The description sits in the card body under the
                                            // header, as plain body1 text.
                                            __builder7.OpenComponent<global::MudBlazor.MudCardContent>(61);
                                            __builder7.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                                            {
                                                __builder8.OpenComponent<global::MudBlazor.MudText>(63);
                                                __builder8.AddComponentParameter(64, "Typo", Typo.body1);
                                                __builder8.AddAttribute(65, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder9) =>
                                                {
                                                    __builder9.AddContent(66, document.Description);
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }

        #region Fields

        /// <summary>
        /// These three values are filled once by OnInitialized from the cascaded Project.
        /// </summary>
        private string annualInterestDescription;
        private string termDescription;
        private bool isFullyFounded;

        #endregion
        #region Properties

        /// <summary>
        /// Matched by type against an ancestor CascadingValue; when none is supplied it stays null,
        /// which the render code tolerates through its ?. checks.
        /// </summary>
        [CascadingParameter]
        public ProjectDetailResponse ProjectDetail { get; set; }


        /// <summary>
        /// Read only in OnInitialized to build the three description fields.
        /// </summary>
        [CascadingParameter]
        public ProjectResponse Project { get; set; }



        #endregion







        /// <summary>
        /// OnInitialized runs once per component instance, so these strings reflect the Project
        /// cascaded at that moment; a later change to the cascaded Project does not recompute them.
        /// </summary>
        protected override void OnInitialized()
        {
            // Format "0" drops the fractional part by rounding, e.g. 7.2 becomes "7%"; a null
            // Project or a null AnnualInterest leaves just "%".
            annualInterestDescription = $"{Project?.AnnualInterest?.ToString("0")}%";
            // Months are divided by 12, and "s" is added only when the quotient is above 1: 24
            // gives "2 years" and 12 gives "1 year". A null Project makes the quotient null, which
            // compares as not greater than 1, so the result is " year" with no number.
            termDescription = $"{Project?.TermInMonths / 12} year{((Project?.TermInMonths / 12) > 1 ? "s" : "")}";
            // A missing Project or a missing flag both count as not fully funded.
            isFullyFounded = Project?.IsFullyFunded ?? false;
        }


        #region Methods


        #endregion
    }
}
