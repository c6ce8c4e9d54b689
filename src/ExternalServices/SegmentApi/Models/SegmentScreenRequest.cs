/*
 * Screen event for one user: ids, a screen name, a timestamp kept as a preformatted string, and
 * string-only trait and property maps.
 */
namespace SolriNo.Client.ExternalServices.SegmentApi.Models
{
    public class SegmentScreenRequest
    {
        public string MessageId { get; set; }
        public string AnonymousId { get; set; }
        public string UserId { get; set; }
        public Dictionary<string, string> Traits { get; set; }
        public Dictionary<string, string> Properties { get; set; }
        public string Timestamp { get; set; }
        public string Name { get; set; }
    }
}
