/*
 * Declares a System.Text.Json source-generated serialization context for the client's API request
 * and response models, Segment request models, portfolio data and ApexCharts options. The
 * JsonSerializable attributes tell the generator which root types get compile-time metadata, and
 * the options attribute applies camel-case property names and unindented output to every one of
 * them.
 */
using System.Text.Json.Serialization;

using Calbelor.Proxy.Api;

using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;

namespace SolriNo.Client.JsonSafeSerializaton;

// Only the listed types and the types reachable from their properties get metadata here, so a new
// model must be added before it is serialized through this context. A collection used as a root
// type, such as the IEnumerable of earnings below, needs its own entry.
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
//Portfolio Page
[JsonSerializable(typeof(PortfolioResponse))]
[JsonSerializable(typeof(ProjectPortfolioResponse))]
[JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
//Chart
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
//Josn options
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
public partial class SourceGenerationContext : JsonSerializerContext
{

}
