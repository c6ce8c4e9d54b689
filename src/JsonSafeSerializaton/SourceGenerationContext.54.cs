/*
 * Declares a System.Text.Json source-generated serializer context for API request and response
 * models, Segment analytics request models and ApexCharts chart options. At build time the source
 * generator reads the attributes on the partial class, emits serialization metadata for each
 * listed type, and fills in the empty class body. Callers then pass this context, or one of its
 * generated type-info properties, to JsonSerializer, so these types serialize without runtime
 * reflection. Types reachable through the listed types' properties also get metadata.
 */
namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every type in the context. With WriteIndented false, output is compact
// with no line breaks. CamelCase naming turns a property such as ProjectId into "projectId" in
// JSON, so payloads must use that casing unless a property sets its own name. A type gets metadata
// only when it is listed here or reachable from a listed type. Collections count as their own
// types, which is why IEnumerable<PortfolioEarningsResponse> is listed separately. Serializing an
// unregistered type through this context fails instead of falling back to reflection.
[System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.Chart))]
public partial class SourceGenerationContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
