/*
 * Shows the dialog at the end of onboarding: with no ErrorMessage it congratulates the investor
 * and offers a referral code box bound to Investor.ReferralCode, otherwise it shows the error
 * text. The single Ok button calls Submit, which closes the dialog with an Ok result and, only in
 * the success case, redeems any entered referral code, records an analytics event and reloads the
 * app at RedirectUri. MudDialog is cascaded by MudBlazor when the dialog is opened through its
 * dialog service, and Submit needs it.
 */
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Onboarding
{
    public class FinishOnboardingModal : ComponentBase
    {
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
        [Parameter]
        public string RedirectUri { get; set; }
        [Parameter]
        public Investor Investor { get; set; }
        [Parameter]
        public string ErrorMessage { get; set; }
        [Inject]
        private ISegmentCDPService SegmentService { get; set; }
        [Inject]
        private IUserService UserService { get; set; }
        [Inject]
        NavigationManager Navigation { get; set; }

        /// <summary>
        /// Closes the dialog before any other work, so in the error case the click only dismisses
        /// it.
        /// </summary>
        async Task Submit()
        {
            MudDialog.Close(DialogResult.Ok(true));
            if (string.IsNullOrEmpty(ErrorMessage))
            {
                // Redemption is awaited before the event is recorded, so if RedeemReferralCode
                // throws, both the event and the navigation are skipped.
                if (!string.IsNullOrEmpty(Investor?.ReferralCode))
                {
                    await UserService.RedeemReferralCode(Investor.ReferralCode);
                    SegmentService.RecordAppEvent("Referral Code Redeemed", new Dictionary<string, object>
                {
                    {"Referral Code", Investor?.ReferralCode}
                });
                }

                // forceLoad makes the browser fully reload the target rather than route
                // client-side, so in-memory app state starts over; a null RedirectUri falls back
                // to the site root.
                Navigation.NavigateTo(RedirectUri ?? "/", forceLoad: true);
            }
        }

        void Cancel() => MudDialog.Cancel();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            // The method group is cast to RenderFragment, so BuildDialogContent runs each time the
            // dialog body renders.
            builder.AddAttribute(1, "DialogContent", (RenderFragment)BuildDialogContent);
            builder.AddAttribute(2, "DialogActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudButton>(0);
                actions.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
                actions.AddAttribute(2, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Ok")));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDialogContent(RenderTreeBuilder content)
        {
            // The success branch returns early so the error text is never rendered alongside it;
            // this branch also reads Investor.Name, so Investor must be set.
            if (string.IsNullOrEmpty(ErrorMessage))
            {
                content.OpenComponent<MudGrid>(0);
                content.AddAttribute(1, "Class", "h-50");
                content.AddAttribute(2, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(0);
                    grid.AddAttribute(1, "xs", 12);
                    grid.AddAttribute(2, "Class", "d-flex flex-column align-center");
                    grid.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
                    {
                        item.AddMarkupContent(0, "<img src=\"images/successfulOnboarding.svg\" alt=\"Success!\" style=\"max-height:10rem;\">");

                        item.OpenComponent<MudText>(1);
                        item.AddAttribute(2, "Typo", Typo.h4);
                        item.AddAttribute(3, "Color", Color.Success);
                        item.AddAttribute(4, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(0, "Well done ");
                            text.AddContent(1, Investor.Name);
                        }));
                        item.CloseComponent();

                        item.OpenComponent<MudText>(5);
                        item.AddAttribute(6, "Typo", Typo.h6);
                        item.AddAttribute(7, "Color", Color.Success);
                        item.AddAttribute(8, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Your ID was successfully sent!")));
                        item.CloseComponent();

                        item.OpenComponent<MudText>(9);
                        item.AddAttribute(10, "Typo", Typo.subtitle1);
                        item.AddAttribute(11, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Did someone refer you?")));
                        item.CloseComponent();

                        item.OpenComponent<MudTextField<string>>(12);
                        item.AddAttribute(13, "Placeholder", "Enter your referral code");
                        item.AddAttribute(14, "Variant", Variant.Outlined);
                        item.AddAttribute(15, "Class", "bg-white w-100");
                        item.AddAttribute(16, "Value", Investor.ReferralCode);
                        // Writing into the Investor is what lets Submit see the code typed here.
                        item.AddAttribute(17, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { Investor.ReferralCode = value; }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                content.CloseComponent();
                return;
            }

            // Uses sequence numbers 3 to 6 so they do not collide with the success branch's 0 to 2
            // in the same builder.
            content.OpenComponent<MudText>(3);
            content.AddAttribute(4, "Typo", Typo.body1);
            content.AddAttribute(5, "Color", Color.Error);
            content.AddAttribute(6, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(0, "Oops something went wrong: ");
                text.AddContent(1, ErrorMessage);
                text.AddContent(2, " please try again later\"");
            }));
            content.CloseComponent();
        }
    }
}
