/*
 * Shows the /profile page in interactive WebAssembly mode. Signed-in users get a contact card and
 * three tabs; everyone else gets only the help tab. On init the page records a screen view, then
 * GetUserInfo fills the single Investor instance from two UserService calls, financial data first
 * and profile data second, and replaces UserInfo. Both objects are cascaded to the tab components.
 * When AccountSettings raises OnSaveFundingAccount, UpdateFinancialAccountAsync reruns the same
 * load and re-renders.
 */
using SolriNo.Client.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using ProfileTabs = SolriNo.Client.Components.Profile;


namespace SolriNo.Client.Components.Pages
{
    /// <summary>
    /// The attribute below refers to the private nested class at the end of this type, which
    /// returns the WebAssembly interactive mode.
    /// </summary>
    [Route("/profile")]
    [Profile.InteractiveWebAssemblyRenderMode]
    public class Profile : ComponentBase
    {
        [CascadingParameter]
        private Task<AuthenticationState>? authenticationState { get; set; }

        [Inject]
        private NavigationManager NavigationService { get; set; }

        [Inject]
        private ISegmentCDPService SegmentService { get; set; }

        [Inject]
        private IUserService UserService { get; set; }

        [Inject]
        private IStatesService StatesService { get; set; }

        /// <summary>
        /// One instance for the component's lifetime: loads mutate its fields in place, so the
        /// cascaded reference never changes.
        /// </summary>
        private Investor Investor { get; set; } = new();
        /// <summary>
        /// Starts as an empty response so the cascade has a value before loading. It can later
        /// become null if the service returns null.
        /// </summary>
        public UserResponse UserInfo { get; set; } = new(null, null, null, null, null, null);

        /// <summary>
        /// The screen view is recorded before the load, so it is recorded even when the user is not
        /// authenticated and the load returns early.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            SegmentService.RecordScreenView("Profile");
            await GetUserInfo();
        }

        /// <summary>
        /// Passed to AccountSettings as its save callback. It reloads both sources so the cascaded
        /// Investor and UserInfo reflect the saved changes, then asks for a render.
        /// </summary>
        private async Task UpdateFinancialAccountAsync()
        {
            await GetUserInfo();
            StateHasChanged();
        }

        private async Task GetUserInfo()
        {
            // When this check fails, nothing is fetched and both Investor and UserInfo keep their
            // current values.
            if (!authenticationState.IsUserAuthenticated())
                return;

            var financialResponse = await UserService.GetFinancialInformation();

            if(financialResponse != null)
            {
                Investor.NetWorth = financialResponse.HouseholdNetWorth;
                Investor.AnualIncome = financialResponse.AnnualIncome;
                // A missing crowdfunding spend becomes 0, while net worth and income are copied as
                // they come.
                Investor.CrownFundingSpend = financialResponse.CrowfundingSpend.GetValueOrDefault();
            }

            UserInfo = await UserService.GetUserInfo();

            // If the profile call returns null, the financial fields set above remain, and the
            // name and address fields keep their earlier values.
            if (UserInfo != null)
            {
                // Each field tolerates a missing Profile or Address and becomes null. For the
                // state, a stored abbreviation with no match in StatesService falls back to the
                // raw stored value.
                Investor.Name = UserInfo.Profile?.FirsName;
                Investor.LastName = UserInfo.Profile?.LastName;
                Investor.AddressLine1 = UserInfo.Profile?.Address?.Address1;
                Investor.AddresLine2 = UserInfo.Profile?.Address?.Address2;
                Investor.City = UserInfo.Profile?.Address?.City;
                // The API keeps the state's abbreviation; the form's select holds its name.
                Investor.State = StatesService.GetStates().FirstOrDefault(s => s.Abbreviation == UserInfo.Profile?.Address?.State)?.Name ?? UserInfo.Profile?.Address?.State;
                Investor.ZipCode = UserInfo.Profile?.Address?.Zip;
                // The country is fixed regardless of what the address contains.
                Investor.Country = "United States";
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Rendered ahead of the rest of the tree with no parameters or content, so it is
            // present in both the authorized and the unauthorized view.
            builder.OpenComponent<Common.MudInteractiveProviders>(0);
            builder.CloseComponent();

            builder.OpenComponent<AuthorizeView>(2);
            // AuthorizeView picks this fragment or NotAuthorized from the cascaded authentication
            // state; the context argument is not read.
            builder.AddAttribute(3, "Authorized", (RenderFragment<AuthenticationState>)(context => authorized =>
            {
                authorized.OpenComponent<MudCard>(4);
                authorized.AddComponentParameter(5, "Outlined", true);
                authorized.AddComponentParameter(6, "Style", "color:" + Colors.Gray.Darken3 + "; background:" + Colors.Teal.Lighten5);
                authorized.AddComponentParameter(7, "Class", "m-3");
                authorized.AddAttribute(8, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardHeader>(9);
                    card.AddAttribute(10, "CardHeaderContent", (RenderFragment)(header =>
                        header.AddMarkupContent(11, "<h3>Accredited User</h3>")));
                    card.CloseComponent();

                    card.OpenComponent<MudCardContent>(13);
                    card.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(15);
                        content.AddComponentParameter(16, "Typo", Typo.body1);
                        content.AddAttribute(17, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddMarkupContent(18, "\r\n                    Please contact ");
                            // AddMarkupContent inserts the string as raw HTML without encoding, so
                            // the link and entities render as markup.
                            text.AddMarkupContent(19, "<strong><a href=\"mailto:support@investing.example?\r\n            subject=MessageTitle&amp;\r\n            body=Message Content\">\r\n                            Calbelor Support\r\n                        </a></strong> to change this setting\r\n                ");
                        }));
                        content.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                authorized.CloseComponent();

                // Descendants in the tabs can receive UserInfo and Investor as cascading
                // parameters by type. The outer value is the UserResponse and the inner one is the
                // Investor.
                authorized.OpenComponent<CascadingValue<UserResponse>>(21);
                authorized.AddComponentParameter(22, "Value", UserInfo);
                authorized.AddAttribute(23, "ChildContent", (RenderFragment)(userScope =>
                {
                    userScope.OpenComponent<CascadingValue<Investor>>(24);
                    userScope.AddComponentParameter(25, "Value", Investor);
                    userScope.AddAttribute(26, "ChildContent", (RenderFragment)(investorScope =>
                    {
                        investorScope.OpenComponent<MudTabs>(27);
                        investorScope.AddComponentParameter(28, "Rounded", true);
                        investorScope.AddComponentParameter(29, "HideSlider", true);
                        investorScope.AddComponentParameter(30, "PanelClass", "pa-6");
                        investorScope.AddComponentParameter(31, "Centered", true);
                        investorScope.AddComponentParameter(32, "Class", "plus-jakarta-sans-700");
                        investorScope.AddAttribute(33, "ChildContent", (RenderFragment)(tabs =>
                        {
                            tabs.OpenComponent<MudTabPanel>(34);
                            tabs.AddComponentParameter(35, "Text", "Account Settings");
                            tabs.AddAttribute(36, "ChildContent", (RenderFragment)(panel =>
                            {
                                panel.OpenComponent<ProfileTabs.AccountSettings>(37);
                                // Using this component as the receiver ties the callback's
                                // completion to this component's rendering.
                                panel.AddComponentParameter(38, "OnSaveFundingAccount", EventCallback.Factory.Create(this, UpdateFinancialAccountAsync));
                                panel.CloseComponent();
                            }));
                            tabs.CloseComponent();

                            tabs.OpenComponent<MudTabPanel>(40);
                            tabs.AddComponentParameter(41, "Text", "Invite and Earn $10");
                            tabs.AddAttribute(42, "ChildContent", (RenderFragment)(panel =>
                            {
                                panel.OpenComponent<ProfileTabs.Referrals>(43);
                                panel.CloseComponent();
                            }));
                            tabs.CloseComponent();

                            tabs.OpenComponent<MudTabPanel>(45);
                            tabs.AddComponentParameter(46, "Text", "Help & Legal");
                            tabs.AddAttribute(47, "ChildContent", (RenderFragment)(panel =>
                            {
                                panel.OpenComponent<ProfileTabs.HelpAndLegal>(48);
                                panel.CloseComponent();
                            }));
                            tabs.CloseComponent();
                        }));
                        investorScope.CloseComponent();
                    }));
                    userScope.CloseComponent();
                }));
                authorized.CloseComponent();
            }));
            builder.AddAttribute(49, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => notAuthorized =>
            {
                // Unauthenticated users see only the help tab; the card, the cascades and the
                // other tabs are not rendered.
                notAuthorized.OpenComponent<MudTabs>(50);
                notAuthorized.AddComponentParameter(51, "Rounded", true);
                notAuthorized.AddComponentParameter(52, "HideSlider", true);
                notAuthorized.AddComponentParameter(53, "PanelClass", "pa-6");
                notAuthorized.AddComponentParameter(54, "Centered", true);
                notAuthorized.AddComponentParameter(55, "Class", "plus-jakarta-sans-700");
                notAuthorized.AddAttribute(56, "ChildContent", (RenderFragment)(tabs =>
                {
                    tabs.OpenComponent<MudTabPanel>(57);
                    tabs.AddComponentParameter(58, "Text", "Help & Legal");
                    tabs.AddAttribute(59, "ChildContent", (RenderFragment)(panel =>
                    {
                        panel.OpenComponent<ProfileTabs.HelpAndLegal>(60);
                        panel.CloseComponent();
                    }));
                    tabs.CloseComponent();
                }));
                notAuthorized.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Used as the attribute on the enclosing class; its only role is to report the WebAssembly
        /// interactive render mode.
        /// </summary>
        private sealed class InteractiveWebAssemblyRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveWebAssembly;
        }
    }
}
