/*
 * Declares a compile-time JSON serialization context for the client's API requests and responses,
 * Segment analytics payloads, portfolio earnings and ApexCharts chart options. The
 * System.Text.Json source generator fills in this partial class with metadata for each listed
 * type, so these types can be serialized without runtime reflection.
 */
using System.Text.Json.Serialization;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models.SignUp;
using Calbelor.Proxy.Api;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every listed type: output has no indentation, and property names are
// camelCased, so FirstName is written as "firstName". Metadata exists only for the exact types
// named here, such as IEnumerable<PortfolioEarningsResponse>; another type needs its own
// attribute.
[JsonSourceGenerationOptions(
 WriteIndented = false,
 PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]

[JsonSerializable(typeof(AcreditationStatusResponse))]
[JsonSerializable(typeof(DiscussionRequest))]
[JsonSerializable(typeof(DiscussionReplyRequest))]
[JsonSerializable(typeof(DiscussionResponsePaginatedResponse))]
[JsonSerializable(typeof(FinancialInformationResponse))]
[JsonSerializable(typeof(LinkAnExternalAccountRequest))]
[JsonSerializable(typeof(LinkAccountRequest))]
[JsonSerializable(typeof(OnboardAnIndividualRequest))]
[JsonSerializable(typeof(OverviewResponse))]
[JsonSerializable(typeof(IDVerificationRequest))]
[JsonSerializable(typeof(InvestmentResponse))]
[JsonSerializable(typeof(InvestmentRequest))]
[JsonSerializable(typeof(ProjectDetailResponse))]
[JsonSerializable(typeof(ProjectDetailGoalResponse))]
[JsonSerializable(typeof(ProjectResponsePaginatedResponse))]
[JsonSerializable(typeof(SetFinancialInformationRequest))]
[JsonSerializable(typeof(Survey))]
[JsonSerializable(typeof(UserResponse))]
[JsonSerializable(typeof(UpdateProfileRequest))]
[JsonSerializable(typeof(CancellationResponse))]
[JsonSerializable(typeof(CancelProjectInvestmentsRequest))]
[JsonSerializable(typeof(SegmementIdentifyRequest))]
[JsonSerializable(typeof(SegmentTrackRequest))]
[JsonSerializable(typeof(SegmentScreenRequest))]
[JsonSerializable(typeof(PortfolioResponse))]
[JsonSerializable(typeof(ProjectPortfolioResponse))]
[JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
