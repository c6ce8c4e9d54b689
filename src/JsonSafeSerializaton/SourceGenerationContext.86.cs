/*
 * Registers the app's API request and response models, the Segment analytics payloads and the
 * ApexCharts option types with System.Text.Json source generation, so their JSON metadata is built
 * at compile time rather than by reflection. The empty partial class is filled in by the
 * generator, and callers pass its default instance or typed properties to JsonSerializer.
 */
using System.Text.Json.Serialization;
using Calbelor.Proxy.Api;
using Models = SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using IO.Swagger.Model;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every listed type: property names are written in camelCase and output is
// compact. A type used at the root of a call must be listed here, and the generic IEnumerable and
// ApexChartOptions forms are listed as those exact closed types.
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
[JsonSerializable(typeof(Models.SegmementIdentifyRequest))]
[JsonSerializable(typeof(Models.SegmentTrackRequest))]
[JsonSerializable(typeof(Models.SegmentScreenRequest))]
[JsonSerializable(typeof(PortfolioResponse))]
[JsonSerializable(typeof(ProjectPortfolioResponse))]
[JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
