/*
 * Supplies compile-time System.Text.Json metadata for the API request and response models,
 * analytics request payloads and chart options used by the client. The source generator reads the
 * JsonSerializable attributes and emits serialization code into this partial class, so these types
 * serialize without runtime reflection. The shared options write compact JSON with camelCase
 * property names.
 */
using Calbelor.Proxy.Api;
using ApexCharts;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using SolriNo.Client.Models;
using SolriNo.Client.ExternalServices.SegmentApi.Models;


namespace SolriNo.Client.JsonSafeSerializaton
{
    // Each attribute registers one root type, and types reachable through its properties get
    // metadata too. Generic roots must be listed as the exact closed type, as with
    // IEnumerable<PortfolioEarningsResponse>. Under the camelCase policy a property named
    // ProjectName is written as projectName unless a JsonPropertyName attribute overrides it.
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
    [JsonSerializable(typeof(ApexChartOptions<EarningSeries>))]
    [JsonSerializable(typeof(Chart))]
    [JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
