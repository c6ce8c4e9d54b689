/*
 * Shows the signed-in user's investment totals and project list on the /investments page, building
 * the MudBlazor tree by hand instead of from markup. OnInitializedAsync loads one OverviewResponse
 * from UserService into UserData. BuildRenderTree and RenderInvestmentNumbers read only that
 * property. Blazor may render before the awaited load finishes and renders again after it, so
 * every read of UserData tolerates null. While it is null, the totals show a bare "$" and the
 * projects section shows its empty-state text.
 */
using SolriNo.Client.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;


namespace SolriNo.Client.Components.Pages
{
    [Route("/investments")]
    public class Investments : ComponentBase
    {
        /// <summary>
        /// Supplies the overview data; it is set by dependency injection before OnInitializedAsync
        /// runs.
        /// </summary>
        [Inject] private IUserService UserService { get; set; }
        /// <summary>
        /// Null until the load completes, and it stays null if the service returns null.
        /// </summary>
        public OverviewResponse? UserData { get; set; }


        /// <summary>
        /// Runs once per component instance; when the awaited call completes, Blazor renders again,
        /// so the page picks up the loaded data without an explicit StateHasChanged.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            UserData = await UserService.GetAuthenticatedOverview();
        }

        /// <summary>
        /// The sequence numbers are literals tied to each call site so the renderer can match
        /// frames between renders. They only need to increase within one RenderFragment, and each
        /// lambda starts its own frame, so a new call should get an unused number in its own block
        /// rather than renumbering the others.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(0);
            builder.AddComponentParameter(1, "Class", "p-5");
            // The grid holds two full-width items: the totals panel first, then the projects
            // panel.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(3);
                // A value of 12 at both the xs and md breakpoints makes the item span the whole
                // row at every width.
                grid.AddComponentParameter(4, "xs", 12);
                grid.AddComponentParameter(5, "md", 12);
                grid.AddAttribute(6, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudPaper>(7);
                    item.AddComponentParameter(8, "Style", "border-radius:1rem;");
                    item.AddComponentParameter(9, "Class", "w-100 p-3  section-bg");
                    item.AddComponentParameter(10, "Elevation", 0);
                    item.AddAttribute(11, "ChildContent", (RenderFragment)(paper =>
                    {
                        paper.OpenComponent<MudText>(12);
                        paper.AddComponentParameter(13, "Typo", Typo.h2);
                        paper.AddComponentParameter(14, "Align", Align.Start);
                        paper.AddAttribute(15, "ChildContent", (RenderFragment)(title => title.AddContent(16, "My Investments")));
                        paper.CloseComponent();

                        paper.OpenComponent<MudStack>(18);
                        paper.AddComponentParameter(19, "Justify", (Justify?)Justify.SpaceEvenly);
                        paper.AddComponentParameter(20, "Class", "mt-6");
                        paper.AddComponentParameter(21, "AlignItems", (AlignItems?)AlignItems.Center);
                        paper.AddComponentParameter(22, "Row", true);
                        paper.AddComponentParameter(23, "Wrap", (Wrap?)Wrap.Wrap);
                        paper.AddComponentParameter(24, "Spacing", 10);
                        // The method group becomes a separate fragment, so its own sequence
                        // numbers (26 to 32) do not clash with the ones used here.
                        paper.AddAttribute(25, "ChildContent", new RenderFragment(RenderInvestmentNumbers));
                        paper.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(34);
                grid.AddComponentParameter(35, "xs", 12);
                grid.AddComponentParameter(36, "md", 12);
                grid.AddAttribute(37, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudPaper>(38);
                    item.AddComponentParameter(39, "Style", "border-radius:1rem;");
                    item.AddComponentParameter(40, "Class", "w-100 p-3  section-bg");
                    item.AddComponentParameter(41, "Elevation", 0);
                    item.AddAttribute(42, "ChildContent", (RenderFragment)(paper =>
                    {
                        paper.OpenComponent<MudText>(43);
                        paper.AddComponentParameter(44, "Typo", Typo.h2);
                        paper.AddComponentParameter(45, "Align", Align.Start);
                        paper.AddAttribute(46, "ChildContent", (RenderFragment)(title => title.AddContent(47, "My Projects")));
                        paper.CloseComponent();

                        // The div wraps whichever branch runs, so the paper keeps the same
                        // container whether or not there are projects.
                        paper.OpenElement(49, "div");
                        // A null UserData, a null Projects list and an empty list all fall through
                        // to the empty-state text below.
                        if (UserData?.Projects != null && UserData.Projects.Any())
                        {
                            paper.OpenComponent<MudStack>(50);
                            paper.AddComponentParameter(51, "Justify", (Justify?)Justify.FlexStart);
                            paper.AddComponentParameter(52, "AlignItems", (AlignItems?)AlignItems.Start);
                            paper.AddComponentParameter(53, "Row", true);
                            paper.AddComponentParameter(54, "Wrap", (Wrap?)Wrap.Wrap);
                            paper.AddComponentParameter(55, "Spacing", 3);
                            paper.AddAttribute(56, "ChildContent", (RenderFragment)(stack =>
                            {
                                // Each iteration reuses sequence numbers 57 to 77, as loops
                                // generated from Razor markup do. No key is set, so the renderer
                                // matches items by position. The foreach variable is fresh on each
                                // pass, so every nested lambda captures its own project.
                                foreach (var project in UserData.Projects)
                                {
                                    stack.OpenElement(57, "div");
                                    stack.AddAttribute(58, "style", "text-align:center;");
                                    stack.AddAttribute(59, "class", "my-3");

                                    stack.OpenComponent<MudAvatar>(60);
                                    stack.AddComponentParameter(61, "Size", Size.Large);
                                    stack.AddComponentParameter(62, "Elevation", 1);
                                    stack.AddAttribute(63, "ChildContent", (RenderFragment)(avatar =>
                                    {
                                        avatar.OpenElement(64, "a");
                                        // Produces a relative link such as "project/42" for
                                        // ProjectId 42, resolved against the document's base URI.
                                        avatar.AddAttribute(65, "href", "project/" + project.ProjectId);
                                        avatar.OpenComponent<MudImage>(66);
                                        avatar.AddComponentParameter(67, "Src", project.FeatureImage);
                                        avatar.AddComponentParameter(68, "ObjectPosition", ObjectPosition.Center);
                                        avatar.AddComponentParameter(69, "Style", "max-width:175%; max-height:auto;");
                                        avatar.CloseComponent();
                                        avatar.CloseElement();
                                    }));
                                    stack.CloseComponent();

                                    stack.OpenComponent<MudText>(71);
                                    stack.AddComponentParameter(72, "Style", "text-align:center; max-width:10rem; max-height:15rem; white-space:normal");
                                    stack.AddComponentParameter(73, "Typo", Typo.body1);
                                    stack.AddComponentParameter(74, "Class", "mt-2");
                                    stack.AddAttribute(75, "ChildContent", (RenderFragment)(name =>
                                    {
                                        name.OpenElement(76, "strong");
                                        // AddContent writes the name as encoded text, so markup
                                        // characters in it display literally.
                                        name.AddContent(77, project.Name);
                                        name.CloseElement();
                                    }));
                                    stack.CloseComponent();

                                    stack.CloseElement();
                                }
                            }));
                            paper.CloseComponent();
                        }
                        else
                        {
                            paper.OpenComponent<MudText>(78);
                            paper.AddComponentParameter(79, "Typo", Typo.body1);
                            paper.AddAttribute(80, "ChildContent", (RenderFragment)(empty => empty.AddContent(81, "You don't have any projects yet")));
                            paper.CloseComponent();
                        }
                        paper.CloseElement();
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the two total cards inside the stack. If UserData is null, the ?. short-circuits
        /// the whole chain, so FormatAmount is not called. "$" + null then yields just "$".
        /// </summary>
        private void RenderInvestmentNumbers(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CalbelorNumbersItem>(26);
            builder.AddComponentParameter(27, "Title", "Lifetime");
            builder.AddComponentParameter(28, "Numbers", "$" + UserData?.TotalInvested.FormatAmount());
            builder.CloseComponent();

            builder.OpenComponent<CalbelorNumbersItem>(30);
            builder.AddComponentParameter(31, "Title", "This Month");
            builder.AddComponentParameter(32, "Numbers", "$" + UserData?.TotalInvestedThisMonth.FormatAmount());
            builder.CloseComponent();
        }
    }
}
