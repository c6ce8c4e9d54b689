/*
 * Nav menu state: a collapse toggle that maps to a CSS class, plus values read once at
 * initialization. Those values are the authentication status and user id from the cascaded state,
 * and the home address from configuration.
 */
using SolriNo.Client.Common;
using Calbelor.Proxy.Entities;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;

namespace SolriNo.Client.Components.Layout;

public partial class NavMenu
{
    [Inject]
    private IConfiguration? Configuration { get; set; }

    private bool collapseNavMenu = true;
    private bool isUserAuthenticated = false;
    private string userId = string.Empty;

    [CascadingParameter]
    private Task<AuthenticationState>? authenticationState { get; set; }

    private string calbelorUrl = string.Empty;

    /// <summary>
    /// Null means Blazor omits the class value, so the menu shows expanded when collapseNavMenu is
    /// false.
    /// </summary>
    private string? NavMenuCssClass => collapseNavMenu ? "collapse" : null;

    private void ToggleNavMenu()
    {
        collapseNavMenu = !collapseNavMenu;
    }

    protected override void OnInitialized()
    {
        isUserAuthenticated = authenticationState != null && authenticationState.IsUserAuthenticated();
        userId = authenticationState.GetUserId();
        // Uses a fixed address when HomePageAddress is missing from configuration.
        calbelorUrl = Configuration!["HomePageAddress"] ?? "https://home.example/";
    }
}
