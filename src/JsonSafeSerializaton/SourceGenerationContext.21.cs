/*
 * Declares a System.Text.Json source-generation context: at build time the generator emits
 * serialization metadata for each type in the attribute list, covering API request and response
 * models, Segment analytics requests and ApexCharts chart settings. Callers can pass this context,
 * or its per-type metadata, to JsonSerializer so that these types are serialized without runtime
 * reflection. The class body stays empty because the generator fills in the other half of the
 * partial class.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // These options apply to every listed type: output is compact with no indentation, and
    // property names are camel-cased, so a property named ProjectId is written as "projectId".
    // Metadata exists only for the listed types and the types they reference. That is why a
    // collection shape such as IEnumerable of PortfolioEarningsResponse, and the generic
    // ApexChartOptions closed over EarningSeries, are listed as separate entries.
    [JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.FinancialInformationResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAccountRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.OverviewResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.IDVerificationRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.Survey))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.UserResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.UpdateProfileRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.CancellationResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
    [JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
    [JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
