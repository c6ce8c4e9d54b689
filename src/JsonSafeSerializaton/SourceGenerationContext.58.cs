/*
 * Declares a System.Text.Json source-generation context, so that serialization metadata for the
 * listed API request and response models, the analytics request models and the chart option types
 * is generated at compile time instead of being built by reflection at run time. The attributes on
 * the partial class drive the generator. Callers pass this context, or its generated type info, to
 * JsonSerializer.
 */
using ApexCharts;
using Calbelor.Proxy;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // These options apply to every type listed below, so property names are written in camelCase
    // with no indentation. Changing either option changes the JSON produced for all of them at
    // once. A type missing from this list has no generated metadata here and needs its own
    // attribute. Closed generic types, such as the enumerable of earnings and the chart options
    // over the earning series, are each listed as written.
    [JsonSourceGenerationOptions(
        WriteIndented = false,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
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
    [JsonSerializable(typeof(SegmementIdentifyRequest))]
    [JsonSerializable(typeof(SegmentTrackRequest))]
    [JsonSerializable(typeof(SegmentScreenRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexChartOptions<EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
