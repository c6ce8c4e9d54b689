/*
 * Wires up the external API clients at startup: Calbelor and Segment go through same-origin proxy
 * prefixes, and the account client targets the app's own origin.
 */
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

namespace SolriNo.Client.ExternalServices;

public static class ExternalServiceExtensions
{
    public static void AddExternalAPIs(this WebAssemblyHostBuilder builder)
    {
        builder.AddCalbelorApi("/proxy-calbelor/");
        builder.AddSegmentApi("/proxy-segment/");
        builder.Services.AddHttpClient<IAccountService, AccountService>(httpClient =>
        {
            // Unlike the proxied clients, this one gets no route prefix and no
            // UnauthorizedResponseHandler.
            httpClient.BaseAddress = new Uri(builder.HostEnvironment.BaseAddress);
        });
    }
}
