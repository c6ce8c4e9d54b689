/*
 * Declares a System.Text.Json source-generated serializer context that builds compile-time
 * metadata for the listed request, response, analytics and chart types, so they can be serialized
 * without runtime reflection. Callers hand this context, or one of its generated type-info
 * properties, to JsonSerializer.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every generated serializer: output is compact, and property names are
// written and matched in camelCase, so ProjectId becomes projectId.
[JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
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
    [JsonSerializable(typeof(SegmementIdentifyRequest))]
    [JsonSerializable(typeof(SegmentTrackRequest))]
    [JsonSerializable(typeof(SegmentScreenRequest))]
    [JsonSerializable(typeof(PortfolioResponse))]
    [JsonSerializable(typeof(ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse> ))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
