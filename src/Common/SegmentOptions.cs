/*
 * Settable holder for a write key and an async-writes flag.
 */
namespace SolriNo.Client.Common
{
    public class SegmentOptions
    {
        public string WriteKey { get; set; }
        public bool AsyncWrites { get; set; }
    }
}
