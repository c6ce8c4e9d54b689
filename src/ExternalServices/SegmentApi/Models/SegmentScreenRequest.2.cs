/*
 * Screen payload. ScreenAsync serializes it by reflection with default options, so the explicit
 * names are needed; without them the keys would be "Name", "Timestamp" and "Properties".
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SolriNo.Client.ExternalServices.SegmentApi.Models;

public class SegmentScreenRequest
{
    [JsonInclude]
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonInclude]
    [JsonPropertyName("timestamp")]
    public DateTime Timestamp { get; set; }

    [JsonInclude]
    [JsonPropertyName("properties")]
    public Dictionary<string, object> Properties { get; set; }
}
