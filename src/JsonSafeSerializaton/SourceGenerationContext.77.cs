/*
 * Provides compile-time System.Text.Json serialization metadata for API request and response
 * models, Segment tracking requests, portfolio results and ApexCharts option types. The source
 * generator fills in this empty partial class with type information for each listed type and the
 * types they reference. Callers pass the context, or one of its generated type-info properties, to
 * JsonSerializer instead of relying on runtime reflection.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // These options apply to every listed type: output has no indentation, and property names
    // become camelCase, so a property named ProjectId is written as "projectId". A type must be
    // listed here, or be reachable from a listed type, for the generator to emit metadata for it.
    [JsonSourceGenerationOptions(WriteIndented = false,  PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]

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
    [JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<Models.EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
