using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Components.Common;
using Microsoft.Extensions.Configuration;
using MudBlazor;
using Microsoft.JSInterop;
using SolriNo.Client.Common;

namespace SolriNo.Client.Components.LoginAndLogout
{
    /// <summary>
    /// Prerender is off because this component needs JS interop and a DotNetObjectReference, and
    /// both only work in the browser.
    /// </summary>
    [IdleUserLogout.NoPrerenderWebAssemblyRenderMode]
    public class IdleUserLogout : ComponentBase
    {
        #region Parameters
        [Inject] private HttpClient HttpClient { get; set; } = default!;
        [Inject] private IAccountService AccountService { get; set; } = default!;
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private IDialogService Dialog { get; set; } = default!;
        [Inject] private NavigationManager NavigationManager { get; set; } = default!;
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private IConfiguration Configuration { get; set; } = default!;
        public DotNetObjectReference<IdleUserLogout> DotnetObjRef = default!;
        IDialogReference dialogWarning = default!;
        IDialogReference dialogComplete = default!;
        double idleTimeoutMinutes;
        /// <summary>
        /// Example: the 30-minute default gives 1,800,000 ms. The JS timer is started with half of
        /// that, 900,000 ms, and the warning appears at that point.
        /// </summary>
        double idleTimeoutMilliseconds => idleTimeoutMinutes * 60 * 1000;

        IJSObjectReference jsModule = default!;

        [CascadingParameter] public Task<AuthenticationState> AuthenticationState { get; set; } = default!;
        [SupplyParameterFromQuery] [Parameter] public bool? IsIdleLogoutRedirect { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Renders MudBlazor's providers so the dialogs and snackbars shown from this component
            // have a host to render into.
            builder.OpenComponent<MudInteractiveProviders>(0);
            builder.CloseComponent();
        }

        /// <summary>
        /// A button was clicked on the warning dialog to cancel the logout process.
        /// Restart the idle timer to countinue the user session
        /// </summary>
        /// <returns></returns>
        [JSInvokable]
        public async Task CancelWarningDialog()
        {
            dialogWarning?.Close(DialogResult.Cancel());
        }

        [JSInvokable]
        public async Task CancelCompleteDialog()
        {
            dialogComplete?.Close(DialogResult.Cancel());
        }

        /// <summary>
        /// Idle timer has expired located in IdleUserLogout.razor.js
        /// </summary>
        /// <param name="elapsedMilliseconds"></param>
        /// <returns></returns>
        [JSInvokable]
        public async Task OnJavascriptIdleTimeoutExpired(double elapsedMilliseconds)
        {
            // If the browser reports a full timeout, for example a tab that was asleep past both
            // thresholds, the user is logged out with no warning. A shorter elapsed time means
            // only the warning threshold was reached.
            if (elapsedMilliseconds >= idleTimeoutMilliseconds)
            {
                // Timeout without showing a confirm warning
                await LogoutIdleUser();
            }
            else
            {
                //Elapsed time greater than half the timeout value (i.e. continue the session after the warning was shown)
                double elapsedMinutes = (elapsedMilliseconds / 1000) / 60;
                // Remaining time is the configured total minus the elapsed time. Example: 30 minus
                // 15 gives 15 minutes left.
                await ShowLogoutWarningDialog(elapsedMinutes);
            }
        }

        /// <summary>
        /// Override OnInitializedAsync for component initialization instead of OnAfterRenderAsync with the firstRender parameter.
        /// Use with component pre-rendering to avoid prerender errors.  For example:
        ///     System.InvalidOperationException: Cannot make DotNet calls before the circuit is initialized.You can perform JS calls or DotNet calls when OnAfterRender or OnAfterRenderAsync is invoked.
        ///     System.InvalidOperationException: JavaScript interop calls cannot be issued at this time. 
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            // The reference must exist before OnAfterRenderAsync passes it to the JS module, and
            // it is created before the await below. It is never disposed here.
            DotnetObjRef = DotNetObjectReference.Create(this);

            idleTimeoutMinutes = await GetTimeoutConfigurationInMinutes();
        }


        /// <summary>
        /// Required scripts are in ~/Components/LoginAndLogout/IdleUserLogout.razor.js
        /// Prerender is disabled on this component
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The module is imported only once; later renders reuse the same reference.
            if (jsModule is null)
            {
                jsModule = await JS.InvokeAsync<IJSObjectReference>("import", "./Components/LoginAndLogout/IdleUserLogout.razor.js");
            }

            // This runs on every render, not only the first, so the JS side receives the object
            // reference again each time.
            await jsModule.InvokeVoidAsync("initializeIdleUserLogoutJS", DotnetObjRef);     // Initialize javascript on page load
            // A signed-in user gets the timer. A signed-out user who arrived with
            // ?IsIdleLogoutRedirect=true sees the notice saying they were logged out.
            if (AuthenticationState.IsUserAuthenticated())
            {
                await InitializeIdleUserTimer();
            }
            else if (IsIdleLogoutRedirect == true)
            {
                await ShowLogoutCompleteDialog();
            }
        }



        #endregion
        #region PrivateMethods


        /// <summary>
        /// Initialize javascript idle user timer for logged in users
        /// </summary>
        /// <returns></returns>
        private async Task InitializeIdleUserTimer()
        {
            // The JS timer fires at half the timeout so the warning has the other half as its
            // countdown.
            await jsModule.InvokeVoidAsync("startIdleTimerForLoggedInUserJS", idleTimeoutMilliseconds / 2);
        }

        private async Task ShowLogoutWarningDialog(double elapsedMinutes)
        {
            var parameters = new DialogParameters<IdleUserLogout_DialogWarn>
            {
                { x => x.ElapsedMinutes, elapsedMinutes },
                { x => x.RemainingMinutes, idleTimeoutMinutes - elapsedMinutes }
            };

            // Escape and backdrop clicks are disabled, so this dialog can close only through
            // Continue, which cancels it, or through JS closing it.
            var options = new DialogOptions() { CloseOnEscapeKey = false, BackdropClick = false };
            dialogWarning = await DialogService.ShowAsync<IdleUserLogout_DialogWarn>("DialogWarning", parameters, options);
            DialogResult result = await dialogWarning.Result;

            if (result.Canceled)
            {
                // Clicked "Continue" on the warning modal dialog
                await jsModule.InvokeVoidAsync("warningDialogCanceledJS");
                // Continuing restarts the half-timeout timer from zero, so the next warning comes
                // a full half-period later.
                await InitializeIdleUserTimer();
            }
            else
            {
                // Did not click the "Continue" button within the required time - logout the idle user
                await LogoutIdleUser();
            }
        }

        private async Task ShowLogoutCompleteDialog()
        {
            var parameters = new DialogParameters<IdleUserLogout_DialogComplete>
            {
                { x => x.TotalAllowedIdleDurationMinutes, idleTimeoutMinutes }
            };

            // Dismissing the notice with Escape or the backdrop counts as Canceled, so it takes
            // the same path as Close.
            var options = new DialogOptions() { CloseOnEscapeKey = true, BackdropClick = true };
            dialogComplete = await DialogService.ShowAsync<IdleUserLogout_DialogComplete>("DialogComplete", parameters, options);
            DialogResult result = await dialogComplete.Result;

            if (result.Canceled)
            {
                // Clicked the "Close" button
                await jsModule.InvokeVoidAsync("completeDialogCanceledJS");

                // Refresh dialog - reload the page without the querystring of the current page
                var uri = new Uri(NavigationManager.Uri);
                // Navigating to AbsolutePath drops the query string, so the notice doesn't
                // reappear on the next render or after a reload.
                NavigationManager.NavigateTo(uri.AbsolutePath, false);
            }
            else
            {
                // Navigate to the login page & redirect the user back to the home page
                await AccountService.LoginRedirect("/");
            }
        }

        /// <summary>
        /// Logout idle user
        /// </summary>
        /// <returns></returns>
        private async Task LogoutIdleUser()
        {
            // Do nothing if user clicked the logout button
            if (!AuthenticationState.IsUserAuthenticated()) { return; }

            // The query flag brings the user back to "/" with the flag set, and the logout notice
            // is shown there.
            await AccountService.LogoutRedirect("/?IsIdleLogoutRedirect=true");
        }


        /// <summary>
        /// Get logout timeout value from configuration
        /// </summary>
        /// <returns></returns>
        private async Task<double> GetTimeoutConfigurationInMinutes()
        {
            // The 30-minute default is kept if the key is missing or cannot be parsed. A missing
            // key throws when ToString is called on null, and the empty catch swallows that too.
            double idleTimeoutMinutes = 30.0;

            try
            {
                // double.Parse uses the current culture, so a value such as "0.5" can be read
                // differently under a locale that uses a comma as its decimal separator.
                idleTimeoutMinutes = Double.Parse(Configuration["LoginAndLogout:UserInterfaceIdleTimeoutMinutes"].ToString());
            }
            catch { }

            return idleTimeoutMinutes;
        }
        #endregion

        /// <summary>
        /// Interactive WebAssembly render mode without prerendering.
        /// </summary>
        private sealed class NoPrerenderWebAssemblyRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => new InteractiveWebAssemblyRenderMode(prerender: false);
        }
    }
}
