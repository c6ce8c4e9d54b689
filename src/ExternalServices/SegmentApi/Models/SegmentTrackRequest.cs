/*
 * Track event with the same id, timestamp and map fields as SegmentScreenRequest; Event takes the
 * place of Name, so both serialize alike.
 */
namespace SolriNo.Client.ExternalServices.SegmentApi.Models
{
    public class SegmentTrackRequest
    {
        public string MessageId { get; set; }
        public string AnonymousId { get; set; }
        public string UserId { get; set; }
        public Dictionary<string, string> Traits { get; set; }
        public Dictionary<string, string> Properties { get; set; }
        public string Timestamp { get; set; }
        public string Event { get; set; }
    }
}
