/*
 * Identify payload. Camel-casing leaves these lowercase property names unchanged, so the JSON keys
 * match them exactly.
 */
namespace SolriNo.Client.ExternalServices.SegmentApi.Models;

public class SegmementIdentifyRequest
{
    public DateTime timestamp { get; set; }

    public SegmentTraits? traits { get; set; }
    public SegmentContext? context { get; set; }
}
public class SegmentContext
{
    public string? ip { get; set; }
}
