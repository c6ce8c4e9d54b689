using BlazorApplicationInsights;
using Microsoft.Extensions.DependencyInjection;
using SolriNo.Client.Common.Services;
using SolriNo.Client.Components.Common;
using SolriNo.Client.Store;
using SolriNo.Client.Validators;

namespace SolriNo.Client;

public static class OwnServiceExtensions
{
    /// <summary>
    /// The client's own services that its pages and components inject, for both starts: the browser
    /// and the server that renders and prerenders them.
    /// </summary>
    public static void AddOwnServices(this IServiceCollection services)
    {
        services.AddMemoryCache();
        services.AddSingleton<ApplicationStore>();
        services.AddSingleton<IStatesService, StatesService>();
        services.AddSingleton<InvestorValidator>();
        services.AddScoped<PlaidInteractionService>();
        services.AddScoped<MudInteractiveProvidersService>();
        services.AddBlazorApplicationInsights();
    }
}
