/*
 * Loads a JSON object of string keys and values from the host's /PublicConfiguration route at
 * startup and merges it into the WebAssembly app's configuration. The extension method fetches the
 * dictionary, and the source carries it into the configuration builder. The provider then exposes
 * it as its Data when loaded. The method must be awaited before the host is built for these values
 * to be readable.
 */
using System.Net.Http.Json;
using SolriNo.Client.ExternalServices.Utilities;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.Configuration;

namespace SolriNo.Client.Configuration;

public static class PublicConfigurationExtensions
{
    public static readonly string[] PublicItems = new[]
    {
        "LoginAndLogout:UserInterfaceIdleTimeoutMinutes",
        "ApplicationInsights:ConnectionString"
    };

    public const string Route = "/PublicConfiguration";

    public static async Task AddPublicConfigurationAsync(this WebAssemblyHostBuilder builder)
    {
        var baseAddress = builder.HostEnvironment.BaseAddress;
        var http = new HttpClient();
        var requestUri = UriUtilities.CombineToBaseAddress(baseAddress, Route);
        var publicConfig =
            await http.GetFromJsonAsync<Dictionary<string, string>>(requestUri);

        builder.Configuration.Add(new PublicConfigurationSource(publicConfig));
    }
}

public sealed class PublicConfigurationSource : IConfigurationSource
{
    private Dictionary<string, string?>? _config;

    public PublicConfigurationSource(Dictionary<string, string> config)
    {
        _config = config;
    }

    public IConfigurationProvider Build(IConfigurationBuilder builder)
    {
        return new PublicConfigurationProvider(_config);
    }
}

public sealed class PublicConfigurationProvider : ConfigurationProvider
{
    private readonly Dictionary<string, string?>? _config;

    public PublicConfigurationProvider(Dictionary<string, string?>? config)
    {
        _config = config;
    }

    public override void Load()
    {
        // Keys such as "LoginAndLogout:UserInterfaceIdleTimeoutMinutes" use the colon separator,
        // so they read back as nested configuration sections.
        Data = _config!;
    }
}
