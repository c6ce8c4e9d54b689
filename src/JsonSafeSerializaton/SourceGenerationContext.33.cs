/*
 * Declares a System.Text.Json source-generated serializer context that builds compile-time
 * metadata for the API, Segment and chart types listed below, so they can be converted to and from
 * JSON without runtime reflection. The class must stay partial because the source generator writes
 * its other half, adding type-info members for each listed type. A type that is neither listed nor
 * reachable as a member of a listed type has no metadata in this context.
 */
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every listed type. Property names are written and matched in camel case,
// so a property FirstName becomes "firstName". Output carries no indentation or line breaks.
[JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]

[JsonSerializable(typeof(Calbelor.Proxy.Api.AcreditationStatusResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionReplyRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.FinancialInformationResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAccountRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.OverviewResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.IDVerificationRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.SetFinancialInformationRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.Survey))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.UserResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.UpdateProfileRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.CancellationResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
[JsonSerializable(typeof(ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
[JsonSerializable(typeof(ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
[JsonSerializable(typeof(ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
[JsonSerializable(typeof(IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<Models.EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
