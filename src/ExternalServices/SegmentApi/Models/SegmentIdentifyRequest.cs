/*
 * Identify payload shapes: a request with message, anonymous and user ids, a context holding a
 * free-form string trait map, and a fixed trait record, all serialized through
 * SourceGenerationContext with camelCase names.
 */
namespace SolriNo.Client.ExternalServices.SegmentApi.Models
{
    public class SegmementIdentifyRequest
    {
        public string MessageId { get; set; }
        public string AnonymousId { get; set; }
        public SegmentIdentifyContext Context { get; set; }
        public string UserId { get; set; }
        public SegmentIdentifyTraits Traits { get; set; }
    }

    public class SegmentIdentifyContext
    {
        /// <summary>
        /// Keys here are arbitrary strings, and the camelCase policy renames properties but not
        /// dictionary keys, so they are sent as written.
        /// </summary>
        public Dictionary<string, string> Traits { get; set; }
    }

    public class SegmentIdentifyTraits
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string LastAccessDate { get; set; }
    }
}
