/*
 * Registers seven typed HttpClients for the Calbelor service interfaces, and all of them share one
 * base address built from the app's host address and the proxy prefix. Every request from these
 * clients passes through UnauthorizedResponseHandler before it goes out. The client factory
 * injects each configured HttpClient into its service.
 */
using SolriNo.Client.LoginAndLogout;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using SolriNo.Client.ExternalServices.Utilities;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public static class CalbelorApiExtensions
{
    public static void AddCalbelorApi(this WebAssemblyHostBuilder builder, string proxyRoutePrefix)
    {
        Uri httpClientBaseAddress = UriUtilities.CombineToBaseAddress(builder.HostEnvironment.BaseAddress, proxyRoutePrefix);

        // AddHttpMessageHandler resolves UnauthorizedResponseHandler from the container, so the
        // handler must be registered there or these clients cannot be created.
        builder.Services.AddHttpClient<IUserService, UserService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

        builder.Services.AddHttpClient<ISpareChangeService, SpareChangeService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

        builder.Services.AddHttpClient<INorthCapitalService, NorthCapitalService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

        builder.Services.AddHttpClient<IProjectService, ProjectService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

        builder.Services.AddHttpClient<IDiscussionService, DiscussionService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

        builder.Services.AddHttpClient<ISurveyService, SurveyService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

        builder.Services.AddHttpClient<IPortfolioService, PortfolioService>(httpClient =>
        {
            httpClient.BaseAddress = httpClientBaseAddress;
        })
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();

    }
}
