/*
 * Declares a System.Text.Json serializer context whose body is filled in at compile time by the
 * source generator, so the types listed in its attributes get generated serialization metadata
 * instead of reflection. The registered types are request and response models from
 * Calbelor.Proxy.Api, the Segment request models, and ApexCharts option and chart types. A type
 * that is not registered here gets no generated metadata, so serializing it through this context
 * fails. To add a type, add another JsonSerializable attribute. A generic or collection type, such
 * as the IEnumerable of PortfolioEarningsResponse, has to be registered in the exact closed form
 * that callers pass.
 */
namespace SolriNo.Client.JsonSafeSerializaton;
// These options apply to every type registered on this context. Output is written without
// indentation or line breaks, and property names use camelCase, so a property named PortfolioId is
// written as "portfolioId". Changing the naming policy changes the JSON field names for every
// request and response model listed here.
[System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.AcreditationStatusResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionReplyRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.FinancialInformationResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAccountRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.OverviewResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.IDVerificationRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.SetFinancialInformationRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.Survey))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.UserResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.UpdateProfileRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.CancellationResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
