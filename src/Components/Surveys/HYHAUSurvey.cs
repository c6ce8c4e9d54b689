/*
 * Shows a one-question survey asking how the user heard about the site, with one radio option per
 * entry in Responses. The selection is kept in Option through the radio group's ValueChanged
 * callback. The Save button hands that value to the parent via OnCompleteSurvey, while 'Remind me
 * later' only raises OnCloseSurvey. The component stores nothing else and saves nothing itself;
 * handling the answer is left to the parent's callbacks.
 */
#pragma warning disable 1591

namespace SolriNo.Client.Components.Surveys
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using SolriNo.Client.Services;
    using Calbelor.Proxy.Api;

    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.Localization;
    using MudBlazor;
    using MudBlazor.Utilities;
    using SolriNo.Client.Components.Common;
    using Microsoft.JSInterop;
    public class HYHAUSurvey : ComponentBase
    {
        /// <summary>
        /// Each string is both the radio's label and the value reported on Save. A null or empty
        /// list hides the options and both buttons.
        /// </summary>
        [Parameter]
        public List<string> Responses { get; set; }
        /// <summary>
        /// The current selection starts as an empty string, so pressing Save before choosing sends
        /// an empty answer. It is not a [Parameter], so parent markup cannot preset it.
        /// </summary>
        public string Option { get; set; } = string.Empty;

        [Parameter]
        public EventCallback<string> OnCompleteSurvey { get; set; }

        [Parameter]
        public EventCallback OnCloseSurvey { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The heading and question are fixed raw markup and appear even when there are no
            // options.
            builder.AddMarkupContent(0, "<p class=\"onboarding-step-section-title\">\r\n    Have a moment to spare?\r\n</p>\r\n");
            builder.AddMarkupContent(1, "<p class=\"onboarding-step-section-description\">\r\n    How did you hear about us?\r\n</p>\r\n");
            builder.OpenComponent<MudGrid>(2);
            builder.AddAttribute(3, "ChildContent", new RenderFragment(gridContent =>
            {
                // Every grid item, including the buttons, is inside this check, so without options
                // the user sees the question with nothing to click.
                if (Responses != null && Responses.Any())
                {
                    gridContent.OpenComponent<MudItem>(4);
                    gridContent.AddComponentParameter(5, "xs", 12);
                    gridContent.AddComponentParameter(6, "md", 1);
                    gridContent.AddAttribute(7, "ChildContent", new RenderFragment(itemContent =>
                    {
                        itemContent.OpenComponent<MudRadioGroup<string>>(8);
                        itemContent.AddComponentParameter(9, "Value", Option);
                        // This binds the value both ways by hand. The lambda stores the picked
                        // value, and because this component is the callback's receiver it
                        // re-renders, feeding the new Option back in as Value.
                        itemContent.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => Option = value));
                        itemContent.AddAttribute(11, "ChildContent", new RenderFragment(groupContent =>
                        {
                            foreach (var response in Responses)
                            {
                                groupContent.OpenComponent<MudRadio<string>>(12);
                                groupContent.AddComponentParameter(13, "Color", Color.Primary);
                                groupContent.AddComponentParameter(14, "Value", response);
                                groupContent.AddAttribute(15, "ChildContent", new RenderFragment(radioContent =>
                                {
                                    radioContent.AddContent(16, response);
                                }));
                                groupContent.CloseComponent();
                            }
                        }));
                        itemContent.CloseComponent();
                    }));
                    gridContent.CloseComponent();
                    gridContent.AddMarkupContent(17, "\r\n        ");
                    // An empty spacer item. At md it takes 2 columns between the options column
                    // (md 1) and the buttons column (md 6); at xs every item spans the full row.
                    gridContent.OpenComponent<MudItem>(18);
                    gridContent.AddComponentParameter(19, "xs", 12);
                    gridContent.AddComponentParameter(20, "md", 2);
                    gridContent.AddComponentParameter(21, "Style", "width:100%");
                    gridContent.CloseComponent();
                    gridContent.AddMarkupContent(22, "\r\n        ");
                    gridContent.OpenComponent<MudItem>(23);
                    gridContent.AddComponentParameter(24, "xs", 12);
                    gridContent.AddComponentParameter(25, "md", 6);
                    gridContent.AddAttribute(26, "ChildContent", new RenderFragment(itemContent =>
                    {
                        itemContent.OpenComponent<MudButton>(27);
                        itemContent.AddComponentParameter(28, "Variant", Variant.Filled);
                        itemContent.AddComponentParameter(29, "Color", Color.Secondary);
                        // Save reports the current Option to the parent through
                        // CompleteSurveyAsync.
                        itemContent.AddComponentParameter(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CompleteSurveyAsync));
                        itemContent.AddComponentParameter(31, "Class", "w-100");
                        itemContent.AddAttribute(32, "ChildContent", new RenderFragment(buttonContent =>
                        {
                            buttonContent.AddContent(33, "Save");
                        }));
                        itemContent.CloseComponent();
                        itemContent.AddMarkupContent(34, "\r\n            ");
                        itemContent.OpenComponent<MudButton>(35);
                        itemContent.AddComponentParameter(36, "Variant", Variant.Text);
                        itemContent.AddComponentParameter(37, "Color", Color.Primary);
                        // 'Remind me later' raises OnCloseSurvey with no value and leaves Option
                        // as it is.
                        itemContent.AddComponentParameter(38, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseSurveyAsync));
                        itemContent.AddComponentParameter(39, "Class", "w-100");
                        itemContent.AddAttribute(40, "ChildContent", new RenderFragment(buttonContent =>
                        {
                            buttonContent.AddContent(41, "Remind me later");
                        }));
                        itemContent.CloseComponent();
                    }));
                    gridContent.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Forwards the selection as is; for example, picking 'Friend' and pressing Save invokes
        /// OnCompleteSurvey with 'Friend'.
        /// </summary>
        private async Task CompleteSurveyAsync()
        {
            await OnCompleteSurvey.InvokeAsync(this.Option);
        }

        /// <summary>
        /// Tells the parent the survey was dismissed without an answer.
        /// </summary>
        private async Task CloseSurveyAsync()
        {
            await OnCloseSurvey.InvokeAsync();
        }
    }
}
