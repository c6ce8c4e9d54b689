/*
 * Renders a form step that edits three optional money amounts on the cascaded Investor and passes
 * the Back and Save clicks up to the parent through callbacks. BuildRenderTree lays out an
 * optional Back button, an optional onboarding heading, and a grid whose rows come from
 * BuildFieldTitle and BuildMoneyField. Each money field writes edits straight into the shared
 * Investor through a setter lambda, so the parent reads the entered values from that object rather
 * than from a payload. ClickSubmitButton sets isLoading around the parent's ClickSubmit callback,
 * which keeps the Save button disabled while that callback runs.
 */
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Onboarding
{
    public class FinancialInformation : ComponentBase
    {
        /// <summary>
        /// SVG path markup that MudBlazor accepts as an icon string, used by the Back button and by
        /// every info icon.
        /// </summary>
        private const string BackIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M15.41 7.41L14 6l-6 6 6 6 1.41-1.41L10.83 12l4.58-4.59z\"/>";
        private const string InfoIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-6h2v6zm0-8h-2V7h2v2z\"/>";

        /// <summary>
        /// The render tree reads this object's properties directly, so it must be non-null by first
        /// render or rendering throws a NullReferenceException.
        /// </summary>
        [CascadingParameter]
        public Investor Investor { get; set; }
        [Parameter]
        public EventCallback ClickBack { get; set; }
        [Parameter]
        public EventCallback ClickNext { get; set; }
        [Parameter]
        public EventCallback ClickSubmit { get; set; }

        [Parameter]
        public bool IsOnBoarding { get; set; }

        /// <summary>
        /// Is true only while ClickSubmit is awaited; it is read into the Save button's Disabled
        /// attribute on each render.
        /// </summary>
        private bool isLoading;
        [Inject]
        private ISegmentCDPService SegmentService { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // OnInitializedAsync runs once per component instance, so re-renders do not record the
            // screen view again.
            if (IsOnBoarding)
            {
                SegmentService.RecordScreenView("Onboarding, Financial Info");
            }
        }

        private async Task ClickBackButton()
        {
            await ClickBack.InvokeAsync();
        }

        private async Task ClickNextButton()
        {
            await ClickNext.InvokeAsync();
        }

        private async Task ClickSubmitButton()
        {
            // The handler is created through EventCallback.Factory, so Blazor re-renders at the
            // first await with the button disabled and again when the task completes with it
            // enabled.
            isLoading = true;
            await ClickSubmit.InvokeAsync();
            isLoading = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "align-self-center section-container");
            // HasDelegate is false when the parent bound no handler, so the Back button is left
            // out entirely rather than shown inert.
            if (ClickBack.HasDelegate)
            {
                builder.OpenComponent<MudButton>(2);
                builder.AddAttribute(3, "Variant", Variant.Text);
                builder.AddAttribute(4, "StartIcon", BackIcon);
                // Passing this as the receiver makes the component re-render after the click
                // handler finishes.
                builder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClickBackButton));
                builder.AddAttribute(6, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Back")));
                builder.CloseComponent();
            }
            if (IsOnBoarding)
            {
                builder.AddMarkupContent(7, "<h3 class=\"onboarding-step-section-title\">Tell us a bit about yourself</h3>");
                builder.AddMarkupContent(8, "<p class=\"onboarding-step-section-description\">We are required to collect this information from all investors. We won't share it with anybody, ever.</p>");
            }
            // Sequence numbers are fixed literals so the diff can match frames across renders; the
            // skipped conditional blocks keep their numbers unused.
            builder.OpenComponent<MudGrid>(9);
            builder.AddAttribute(10, "Spacing", 1);
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(grid =>
            {
                // Each helper opens its own region, so the numbers inside it restart at 0; the
                // outer values 0 to 5 only order the regions within the grid.
                BuildFieldTitle(grid, 0, "Your Anual Income", "The amount of money you bring home each year prior to deductions.");
                // The setter closes over the Investor, so a typed value lands on the cascaded
                // object itself.
                BuildMoneyField(grid, 1, Investor.AnualIncome, value => Investor.AnualIncome = value);
                BuildFieldTitle(grid, 2, "Your Net Worth", "Your net worth is the value of everything you own minus all your debts. An approximate value is sufficient");
                BuildMoneyField(grid, 3, Investor.NetWorth, value => Investor.NetWorth = value);
                BuildFieldTitle(grid, 4, "Last 12 Months Crowdfunding spend", "This allows us to ensure that you aren't exceeding crowdfunding investment limits");
                BuildMoneyField(grid, 5, Investor.CrownFundingSpend, value => Investor.CrownFundingSpend = value);

                // An empty item spanning 8 of MudGrid's 12 columns pushes the xs=4 Save item to
                // the right end of the row (8 + 4 = 12).
                grid.OpenComponent<MudItem>(6);
                grid.AddAttribute(7, "xs", 8);
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(8);
                grid.AddAttribute(9, "xs", 4);
                grid.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudButton>(0);
                    item.AddAttribute(1, "Variant", Variant.Filled);
                    item.AddAttribute(2, "Class", "w-100");
                    item.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClickSubmitButton));
                    item.AddAttribute(4, "Disabled", isLoading);
                    item.AddAttribute(5, "Color", Color.Primary);
                    item.AddAttribute(6, "Style", "margin-top: 1rem; padding: 0.625rem 1rem; border-radius: 0.5rem; color: #FFF;");
                    item.AddAttribute(7, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Save")));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds a full-width row holding the title text followed by an info icon button wrapped
        /// in a tooltip that shows the given text on hover.
        /// </summary>
        private void BuildFieldTitle(RenderTreeBuilder builder, int sequence, string title, string tooltip)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "Class", "d-flex align-center mt-2");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(0);
                item.AddAttribute(1, "Class", "onboarding-step-section-title mr-2");
                item.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, title)));
                item.CloseComponent();

                item.OpenComponent<MudTooltip>(3);
                item.AddAttribute(4, "Text", tooltip);
                item.AddAttribute(5, "Arrow", true);
                item.AddAttribute(6, "Placement", Placement.Top);
                item.AddAttribute(7, "ChildContent", (RenderFragment)(tip =>
                {
                    tip.OpenComponent<MudIconButton>(0);
                    tip.AddAttribute(1, "Icon", InfoIcon);
                    tip.AddAttribute(2, "Size", Size.Small);
                    tip.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Binds one nullable decimal two ways: value goes in as Value and edits come back through
        /// setValue, then the re-render passes the new value back in.
        /// </summary>
        private void BuildMoneyField(RenderTreeBuilder builder, int sequence, decimal? value, Action<decimal?> setValue)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudTextField<decimal?>>(0);
                item.AddAttribute(1, "Margin", Margin.Dense);
                item.AddAttribute(2, "Label", "");
                // N0 shows group separators and no decimals, e.g. 1234567.8 displays as 1,234,568
                // under an en-US culture.
                item.AddAttribute(3, "Format", "N0");
                item.AddAttribute(4, "Adornment", Adornment.Start);
                item.AddAttribute(5, "AdornmentText", "$");
                item.AddAttribute(6, "Variant", Variant.Outlined);
                item.AddAttribute(7, "Class", "bg-white");
                item.AddAttribute(8, "Value", value);
                // Creating the callback from an Action<decimal?> gives the EventCallback<decimal?>
                // the text field expects, and triggers a re-render of this component after
                // setValue runs.
                item.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create(this, setValue));
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
