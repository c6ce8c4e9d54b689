/*
 * Contract for sending Segment identify, track and screen calls asynchronously.
 */
namespace SolriNo.Client.ExternalServices.SegmentApi;

public interface ISegmentAnalyticsHttpClient
{
    Task IdentifyAsync();
    Task TrackAsync(string @event, Dictionary<string, object>? properties = null);
    Task ScreenAsync(string name, Dictionary<string, object> additionalProperties);
}
