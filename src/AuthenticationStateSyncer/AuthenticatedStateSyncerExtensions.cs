/*
 * Registers client authorization services, cascading authentication state and the persisted-state
 * provider as the app's AuthenticationStateProvider. The singleton lifetime means the provider's
 * constructor, and the state read it does, runs only once.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
#pragma warning disable IDE0130 // Namespace does not match folder structure

namespace SolriNo.Client.AuthenticationStateSyncer;

public static class AuthenticatedStateSyncerExtensions
{
    public static void AddAuthenticatedState(this WebAssemblyHostBuilder builder)
    {
        builder.Services.AddAuthorizationCore();
        builder.Services.AddCascadingAuthenticationState();
        builder.Services.AddSingleton<AuthenticationStateProvider, PersistentAuthenticationStateProvider>();
    }
}
