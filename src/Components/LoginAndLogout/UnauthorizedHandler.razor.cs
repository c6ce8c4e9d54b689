/*
 * Subscribes to the injected UnauthorizedService's OnUnauthorized event on initialization and
 * writes a fixed login prompt to the console each time it fires.
 */
using System;
using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace SolriNo.Client.Components.LoginAndLogout;

public partial class UnauthorizedHandler : ComponentBase
{
    [Inject]
    UnauthorizedService UnauthorizedService { get; set; }
    protected override void OnInitialized()
    {
        UnauthorizedService.OnUnauthorized += OnUnauthorizedHandler;
    }
    private void OnUnauthorizedHandler(object sender, EventArgs e)
    {
        var loginPrompt = "You appear to be logged out dear sir.";
        Console.WriteLine("LoginPrompt: " + loginPrompt);
    }
}
