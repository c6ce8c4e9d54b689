/*
 * Posts analytics calls to the relative paths "identify", "track" and "screen" on the injected
 * client's base address, and stamps each one with DateTime.UtcNow. Identify and track serialize
 * through SourceGenerationContext metadata, while screen uses reflection-based serialization. The
 * response messages these calls return are discarded.
 */
using System.Net.Http.Json;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.JsonSafeSerializaton;

namespace SolriNo.Client.ExternalServices.SegmentApi;

public class SegmentAnalyticsHttpClient : ISegmentAnalyticsHttpClient
{
    private HttpClient _httpClient;
    public SegmentAnalyticsHttpClient(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task IdentifyAsync()
    {
        // Only the timestamp is set here; traits and context stay null.
        var request = new SegmementIdentifyRequest
        {
            timestamp = DateTime.UtcNow,
        };

        await _httpClient.PostAsJsonSafeAsync("identify", request);
    }

    public async Task TrackAsync(string @event, Dictionary<string, object>? properties = null)
    {
        var request = new SegmentTrackRequest
        {
            @event = @event,
            properties = properties,
            timestamp = DateTime.UtcNow,
        };

        await _httpClient.PostAsJsonSafeAsync("track", request);
    }

    public async Task ScreenAsync(string name, Dictionary<string,object> additionalProperties)
    {
        var request  = new SegmentScreenRequest
        {
            Name = name,
            Timestamp = DateTime.UtcNow,
            Properties = additionalProperties
        };

        // This call uses the reflection serializer, so SegmentScreenRequest's JsonPropertyName
        // attributes decide the JSON keys.
        await _httpClient.PostAsSafeAsync("screen", request);
    }
}
