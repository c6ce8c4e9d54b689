/*
 * Track payload. "@event" escapes the C# keyword, so the serialized key is "event"; properties may
 * be null.
 */
using System.ComponentModel.DataAnnotations;

namespace SolriNo.Client.ExternalServices.SegmentApi.Models;


public class SegmentTrackRequest
{
    public string @event { get; set; }
    public Dictionary<string,object>? properties { get; set; }
    public DateTime timestamp { get; set; }
    public SegmentContext? context { get; set; }
}
