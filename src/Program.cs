using BlazorApplicationInsights;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using MudBlazor.Services;
using SolriNo.Client.AuthenticationStateSyncer;
using SolriNo.Client.Common.Services;
using SolriNo.Client.Components.Common;
using SolriNo.Client.Configuration;
using SolriNo.Client.ExternalServices;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Store;
using SolriNo.Client.Validators;

var builder = WebAssemblyHostBuilder.CreateDefault(args);

await builder.AddPublicConfigurationAsync();
builder.AddAuthenticatedState();
builder.AddLoginAndLogoutServices();
builder.AddExternalAPIs();
// Providers move between the page's instances of MudInteractiveProviders; a page that arrives
// prerendered still shows its static copy until it runs, which is no duplicate.
builder.Services.AddMudServices(options => options.PopoverOptions.ThrowOnDuplicateProvider = false);

builder.Services.AddMemoryCache();
builder.Services.AddSingleton<ApplicationStore>();
builder.Services.AddSingleton<IStatesService, StatesService>();
builder.Services.AddSingleton<InvestorValidator>();
builder.Services.AddScoped<PlaidInteractionService>();
builder.Services.AddScoped<MudInteractiveProvidersService>();
builder.Services.AddBlazorApplicationInsights();

await builder.Build().RunAsync();
