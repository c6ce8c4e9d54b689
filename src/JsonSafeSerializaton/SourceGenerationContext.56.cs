/*
 * Declares a System.Text.Json source-generation context that fixes at compile time which types
 * this client can serialize: API requests and responses, analytics requests, portfolio results and
 * chart options. The generator fills in the empty partial class with type metadata and a static
 * Default instance, which callers pass to JsonSerializer in place of reflection. A type gets
 * generated metadata only if it is listed here or reachable through a listed type's properties.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton
{



    // These options apply to every listed type: names are written and read in camelCase, so a
    // property named ProjectId maps to "projectId", and output carries no whitespace. The
    // IEnumerable entry registers the collection itself as a root type.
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

    [JsonSerializable(typeof(ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
    [JsonSerializable(typeof(ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
    [JsonSerializable(typeof(ExternalServices.SegmentApi.Models.SegmentScreenRequest))]

    [JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]

    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<Models.EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
