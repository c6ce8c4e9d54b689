/*
 * Supplies compile-time System.Text.Json metadata for the app's API request and response models,
 * analytics request models and chart option types, so these can be serialized without runtime
 * reflection. The partial class is completed by the System.Text.Json source generator, which emits
 * type-info properties and a static Default instance. Callers pass the context, or one of its
 * generated type-info properties, to JsonSerializer, and every listed type then shares the options
 * set below.
 */
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // Property names are written in camelCase, so a property named AccountId becomes "accountId",
    // and output is a single unindented line. Metadata is generated only for the listed root types
    // and the types reachable from them, so serializing an unlisted type through this context
    // fails at run time. Generic types such as the enumerable of earnings and the chart options
    // over EarningSeries must be listed as closed types because the generator works only on
    // concrete types.
    [JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
    [JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
    [JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>))]
    [JsonSerializable(typeof(global::ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
