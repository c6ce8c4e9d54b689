// Stand-in for the BlazorApplicationInsights package's IApplicationInsights interface; only the members the client uses.
using BlazorApplicationInsights.Models;

namespace BlazorApplicationInsights.Interfaces;

public interface IApplicationInsights
{
    Task TrackException(ExceptionTelemetry exception);
    Task TrackEvent(EventTelemetry @event);
    Task Flush();
}
