/*
 * Registers the login and logout services with the WebAssembly host's dependency injection
 * container.
 */
using Microsoft.Extensions.DependencyInjection;

namespace SolriNo.Client.LoginAndLogout;

public static class AuthenticatedStateSyncerExtensions
{
    public static void AddLoginAndLogoutServices(this Microsoft.AspNetCore.Components.WebAssembly.Hosting.WebAssemblyHostBuilder builder)
    {

        builder.Services.AddTransient<UnauthorizedResponseHandler>();
        builder.Services.AddSingleton<UnauthorizedService>();

        // Typed client: each resolved AccountService receives an HttpClient created by the client
        // factory.
        builder.Services.AddHttpClient<IAccountService, AccountService>();
    }
}
