using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using MudBlazor.Services;
using SolriNo.Client;
using SolriNo.Client.AuthenticationStateSyncer;
using SolriNo.Client.Configuration;
using SolriNo.Client.ExternalServices;
using SolriNo.Client.LoginAndLogout;

var builder = WebAssemblyHostBuilder.CreateDefault(args);

await builder.AddPublicConfigurationAsync();
builder.AddAuthenticatedState();
builder.AddLoginAndLogoutServices();
builder.AddExternalAPIs();
// Providers move between the page's instances of MudInteractiveProviders; a page that arrives
// prerendered still shows its static copy until it runs, which is no duplicate.
builder.Services.AddMudServices(options => options.PopoverOptions.ThrowOnDuplicateProvider = false);

builder.Services.AddOwnServices();

await builder.Build().RunAsync();
