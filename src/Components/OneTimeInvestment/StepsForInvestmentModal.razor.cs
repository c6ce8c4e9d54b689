/*
 * Renders a fixed onboarding panel: an h2 heading, then a three-item timeline (verify identity,
 * link funding, invest), each with an SVGIcons icon, a bold heading and a subtitle, and finally a
 * centered "Let's get started" button. The component keeps no state and makes no decisions. A
 * click is passed to the parent through OnAccept, so whatever follows the panel is decided by
 * whoever renders it.
 */
using SolriNo.Client.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.OneTimeInvestment
{
    public class StepsForInvestmentModal : ComponentBase
    {
        /// <summary>
        /// If the parent doesn't bind this, it stays a default EventCallback, and invoking it does
        /// nothing.
        /// </summary>
        [Parameter]
        public EventCallback OnAccept { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are hard-coded and increase through the method, with gaps (5, 24,
            // 29 and others). They must stay constant per call site so the diffing can match
            // elements across renders. New nodes need their own unused numbers.
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Typo", Typo.h2);
            builder.AddComponentParameter(2, "Style", "margin-left:2rem;");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(header =>
            {
                header.AddContent(4, "A few steps to start investing!");
            }));
            builder.CloseComponent();

            // A single MudItem holds both the timeline and the button row as its child content.
            builder.OpenComponent<MudItem>(6);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudTimeline>(8);
                item.AddComponentParameter(9, "Class", "my-2");
                item.AddComponentParameter(10, "TimelinePosition", TimelinePosition.Start);
                item.AddComponentParameter(11, "TimelineAlign", TimelineAlign.Start);
                // The three timeline items share one structure and differ only in the icon, the
                // heading text and the subtitle. A new step is a copied block with fresh sequence
                // numbers.
                item.AddAttribute(12, "ChildContent", (RenderFragment)(timeline =>
                {
                    // Step 1
                    timeline.OpenComponent<MudTimelineItem>(13);
                    timeline.AddComponentParameter(14, "Class", "my-2");
                    timeline.AddAttribute(15, "ItemDot", (RenderFragment)(dot =>
                    {
                        dot.OpenComponent<MudIcon>(16);
                        dot.AddComponentParameter(17, "Icon", SVGIcons.Step1Identity);
                        dot.AddComponentParameter(18, "Size", Size.Large);
                        dot.CloseComponent();
                    }));
                    timeline.AddAttribute(19, "ItemContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(20);
                        content.AddComponentParameter(21, "Typo", Typo.body1);
                        content.AddAttribute(22, "ChildContent", (RenderFragment)(text =>
                        {
                            // AddMarkupContent writes the string as HTML without escaping it, so
                            // the strong tag renders as bold text. AddContent would show the tags
                            // literally. Only constant strings are passed here.
                            text.AddMarkupContent(23, "<strong>Sign Up & Verify your Identity</strong>");
                        }));
                        content.CloseComponent();
                        content.OpenComponent<MudText>(25);
                        content.AddComponentParameter(26, "Typo", Typo.subtitle1);
                        content.AddAttribute(27, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(28, "To protect your data and investments.");
                        }));
                        content.CloseComponent();
                    }));
                    timeline.CloseComponent();

                    // Step 2
                    timeline.OpenComponent<MudTimelineItem>(30);
                    timeline.AddComponentParameter(31, "Class", "my-2");
                    timeline.AddAttribute(32, "ItemDot", (RenderFragment)(dot =>
                    {
                        dot.OpenComponent<MudIcon>(33);
                        dot.AddComponentParameter(34, "Icon", SVGIcons.Step2Funding);
                        dot.AddComponentParameter(35, "Size", Size.Large);
                        dot.CloseComponent();
                    }));
                    timeline.AddAttribute(36, "ItemContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(37);
                        content.AddComponentParameter(38, "Typo", Typo.body1);
                        content.AddAttribute(39, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddMarkupContent(40, "<strong> Link founding account</strong>");
                        }));
                        content.CloseComponent();
                        content.OpenComponent<MudText>(42);
                        content.AddComponentParameter(43, "Typo", Typo.subtitle1);
                        content.AddAttribute(44, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(45, "Setup your funding account to begin investing.");
                        }));
                        content.CloseComponent();
                    }));
                    timeline.CloseComponent();

                    // Step 3
                    timeline.OpenComponent<MudTimelineItem>(47);
                    timeline.AddComponentParameter(48, "Class", "my-2");
                    timeline.AddAttribute(49, "ItemDot", (RenderFragment)(dot =>
                    {
                        dot.OpenComponent<MudIcon>(50);
                        dot.AddComponentParameter(51, "Icon", SVGIcons.Step3Invest);
                        dot.AddComponentParameter(52, "Size", Size.Large);
                        dot.CloseComponent();
                    }));
                    timeline.AddAttribute(53, "ItemContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(54);
                        content.AddComponentParameter(55, "Typo", Typo.body1);
                        content.AddAttribute(56, "ChildContent", (RenderFragment)(text =>
                        {
                            // Unlike steps 1 and 2, this heading uses AddContent with no markup,
                            // so it does not render bold.
                            text.AddContent(57, "Finalize investments and terms");
                        }));
                        content.CloseComponent();
                        content.OpenComponent<MudText>(59);
                        content.AddComponentParameter(60, "Typo", Typo.subtitle1);
                        content.AddAttribute(61, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(62, "Tell us how much you want to invest, and review the terms and conditions.");
                        }));
                        content.CloseComponent();
                    }));
                    timeline.CloseComponent();
                }));
                item.CloseComponent();

                // This is a raw HTML div, so it is built with OpenElement and a plain "class"
                // attribute. The d-flex and justify-content-center classes center the button
                // inside it.
                item.OpenElement(64, "div");
                item.AddAttribute(65, "class", "d-flex justify-content-center p-4");
                item.OpenComponent<MudButton>(66);
                item.AddComponentParameter(67, "Color", Color.Tertiary);
                item.AddComponentParameter(68, "Variant", Variant.Filled);
                item.AddComponentParameter(69, "Style", "color:black");
                // Creating the callback with this as receiver makes the renderer re-render this
                // component after ClickHandler finishes.
                item.AddComponentParameter(70, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClickHandler));
                item.AddComponentParameter(71, "Class", "w-75");
                item.AddAttribute(72, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddContent(73, " Let's get started");
                }));
                item.CloseComponent();
                item.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Only calls the base implementation, because there is nothing to set up before the first
        /// render.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Forwards the click to the parent's OnAccept. ConfigureAwait(false) has no effect on
        /// behavior here, because no code follows the await.
        /// </summary>
        private async Task ClickHandler()
        {
            await OnAccept.InvokeAsync().ConfigureAwait(false);
        }
    }
}
