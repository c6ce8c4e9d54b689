// Stand-in for the BlazorApplicationInsights package's service and registration; logs each call instead of sending telemetry.
using BlazorApplicationInsights.Interfaces;
using BlazorApplicationInsights.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace BlazorApplicationInsights;

public class LoggingApplicationInsights : IApplicationInsights
{
    private readonly ILogger<LoggingApplicationInsights> _logger;

    public LoggingApplicationInsights(ILogger<LoggingApplicationInsights> logger) => _logger = logger;

    public Task TrackException(ExceptionTelemetry exception)
    {
        _logger.LogInformation("TrackException {Name}: {Message} ({SeverityLevel})", exception.Exception.Name, exception.Exception.Message, exception.SeverityLevel);
        return Task.CompletedTask;
    }

    public Task TrackEvent(EventTelemetry @event)
    {
        _logger.LogInformation("TrackEvent {Name}", @event.Name);
        return Task.CompletedTask;
    }

    public Task Flush()
    {
        _logger.LogInformation("Flush");
        return Task.CompletedTask;
    }
}

public static class ApplicationInsightsServiceCollectionExtensions
{
    public static IServiceCollection AddBlazorApplicationInsights(this IServiceCollection services) =>
        services.AddSingleton<IApplicationInsights, LoggingApplicationInsights>();
}
