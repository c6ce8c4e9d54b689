/*
 * Declares a System.Text.Json source-generation context: the class is partial and empty, and at
 * compile time the generator fills it with serialization metadata for each type named in the
 * attributes on it, so those types can be read and written without runtime reflection. The listed
 * types include proxy API request and response models, analytics request models from the client's
 * SegmentApi namespace, an enumerable of earnings responses, and ApexCharts option types built
 * over the client's earning series model. Callers get a type's metadata through this context and
 * pass it to the JsonSerializer overloads that take generated type information.
 */
namespace SolriNo.Client.JsonSafeSerializaton
{
    // These options apply to every type in the context: WriteIndented false writes compact JSON on
    // one line, and the camel-case policy turns a property named ProjectId into the JSON key
    // projectId on write and matches that key on read. Metadata is also generated for types
    // reached through a listed type's properties. A new model used on its own must get its own
    // JsonSerializable attribute here, or this context will have no metadata for it. The
    // enumerable is listed as a whole because a collection type needs its own entry.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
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
