/*
 * Declares a System.Text.Json source-generation context that holds build-time serialization
 * metadata for the listed request, response, Segment and ApexCharts types. Callers hand this
 * context, or one of its generated type-info properties, to JsonSerializer, so these types are
 * read and written without reflecting over their shape at runtime.
 */
namespace SolriNo.Client.JsonSafeSerializaton;

using System.Text.Json.Serialization;

using Calbelor.Proxy.Api;

using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;

// These options apply to each listed type: property names become camelCase (FirstName is written
// as firstName) and output has no indentation. A type that is neither listed nor reachable through
// a listed type's members gets no metadata here, so a new model needs its own attribute line. The
// generator fills in the empty partial class body at build time.
[JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]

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
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
