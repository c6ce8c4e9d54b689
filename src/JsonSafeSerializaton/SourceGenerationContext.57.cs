/*
 * Declares a System.Text.Json source-generated serializer context: at compile time the generator
 * emits serialization metadata for each type named in the JsonSerializable attributes, so JSON
 * handled through this context does not depend on runtime reflection. The listed types cover API
 * requests and responses, Segment analytics requests, and ApexCharts chart options.
 */
using System.Text.Json.Serialization;

using Calbelor.Proxy.Api;

using SolriNo.Client.ExternalServices.SegmentApi.Models;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every listed type: property names are written in camelCase and the output
// has no indentation. A type not listed here has no generated metadata in this context, so it must
// be added before it is serialized through this context.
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



// External services
[JsonSerializable(typeof(SegmementIdentifyRequest))]
[JsonSerializable(typeof(SegmentTrackRequest))]
[JsonSerializable(typeof(SegmentScreenRequest))]

[JsonSerializable(typeof(PortfolioResponse))]
[JsonSerializable(typeof(ProjectPortfolioResponse))]

[JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]

[JsonSerializable(typeof(ApexCharts.ApexChartOptions<Models.EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
