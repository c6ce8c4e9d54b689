/*
 * Shows the signed-in user's nickname, email and display name, and starts login or logout as
 * redirects back to the root path. Unauthenticated users keep the placeholder values. Otherwise
 * Nickname and Email come from the authentication state, and the display name comes from a profile
 * lookup through the user service, falling back to the nickname.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.AuthenticationStateSyncer;
using SolriNo.Client.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using System.Threading.Tasks;

namespace SolriNo.Client.Components.LoginAndLogout;

public partial class Login : ComponentBase
{
    [CascadingParameter] private System.Threading.Tasks.Task<AuthenticationState> authenticationState { get; set; }
    [Inject] private IUserService UserService { get; set; }
    [Inject] IAccountService AccountService { get; set; }
    string Nickname = "Nickname";
    string Email = "Email";
    string RealName = "";
    protected override async Task OnInitializedAsync()
    {
        if (!authenticationState.IsUserAuthenticated())
        {
            return;
        }
        var userInfo = await AuthenticationStateSyncer.UserInfo.FromAuthenticatedStateTaskAsync(authenticationState);
        var userRealName = await GetUserRealNameAsync().ConfigureAwait(false);
        Nickname = userInfo?.Nickname;
        Email = userInfo?.Email;
        // A blank profile name falls back to Nickname, and a null Nickname to an empty string.
        RealName = !string.IsNullOrWhiteSpace(userRealName) ? userRealName : Nickname ?? "";
    }

    private async Task LoginAsync()
    {
        await AccountService.LoginRedirect("/");
    }
    private async Task LogoutAsync()
    {
        await AccountService.LogoutRedirect("/");
    }
    private async Task<string> GetUserRealNameAsync()
    {
        var userResponse = await UserService.GetUserInfo().ConfigureAwait(false);
        // A profile still in status "Created" yields an empty name, which sends the caller to the
        // nickname fallback.
        if (userResponse.Profile?.Status == "Created")
        {
            return string.Empty;
        }

        // With a null Profile this concatenates to a single space, which IsNullOrWhiteSpace treats
        // as blank.
        return userResponse.Profile?.FirsName + ' ' + userResponse.Profile?.LastName;
    }
}
