/*
 * Registers the Segment typed HttpClient under the given proxy prefix, without the
 * unauthorized-response handler that the Calbelor clients use, and registers the service that
 * sends through it.
 */
using SolriNo.Client.ExternalServices.Utilities;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

namespace SolriNo.Client.ExternalServices.SegmentApi
{
    public static class SegmentApiExtensions
    {
        public static void AddSegmentApi(this WebAssemblyHostBuilder builder, string proxyRoutePrefix)
        {
            Uri httpClientBaseAddress = UriUtilities.CombineToBaseAddress(builder.HostEnvironment.BaseAddress, proxyRoutePrefix);
            builder.Services.AddHttpClient<ISegmentAnalyticsHttpClient, SegmentAnalyticsHttpClient>(httpClient =>
           {
               httpClient.BaseAddress = httpClientBaseAddress;
           });
            // In Blazor WebAssembly a scoped service lives for the whole app session, so this
            // service's initialized flag persists across pages.
            builder.Services.AddScoped<ISegmentCDPService, SegmentCDPService>();
        }
    }
}
