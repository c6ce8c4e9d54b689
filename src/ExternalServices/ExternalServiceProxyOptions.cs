/*
 * Path prefixes under which Calbelor and Segment requests are routed.
 */
namespace SolriNo.Client.ExternalServices;

public static class ExternalServiceProxyOptions
{
    public const string CalbelorApiRoutePrefix = "/proxy-calbelor/";
    public const string SegmentApiRoutePrefix = "/proxy-segment/";
}
