/*
 * Declares a System.Text.Json source-generated serializer context that supplies compile-time
 * metadata for the API request and response models, the Segment API request models and the
 * ApexCharts option types. Each JsonSerializable attribute names a root type for the generator,
 * which also covers the types reachable through that type's properties. Passing this context, or
 * its generated type-info properties, to JsonSerializer lets these types be read and written
 * without reflection-based metadata. A type outside this set has no metadata here, so serializing
 * it through this context fails.
 */
namespace SolriNo.Client.JsonSafeSerializaton
{
    // These options become the defaults of the generated Default instance. WriteIndented = false
    // writes compact JSON with no line breaks. The camel-case policy maps a property such as
    // FirstName to the JSON name firstName on both write and read, so payloads must use that
    // casing unless a property sets its own JsonPropertyName. Registering
    // IEnumerable<PortfolioEarningsResponse> as its own root lets that collection be serialized or
    // deserialized directly. The class body stays empty because the generator supplies its members
    // at compile time.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.Chart))]
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
