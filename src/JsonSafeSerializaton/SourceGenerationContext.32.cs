/*
 * Declares a System.Text.Json source-generation context, so the serializer gets compile-time
 * metadata for the listed API, Segment and ApexCharts types instead of building it by reflection
 * at runtime. Callers pass its generated type info to JsonSerializer; a type not listed here has
 * no metadata in this context and must be added before it can go through it.
 */
using System.Text.Json.Serialization;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.JsonSafeSerializaton;
using ApexCharts;
using SolriNo.Client.Models;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // Generics are listed as exact constructed types, such as
    // IEnumerable<PortfolioEarningsResponse>, because metadata is generated per closed type. The
    // options below apply to every entry: a property named ProjectId is written as "projectId",
    // and output stays on one line.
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
    [JsonSerializable(typeof(UserResponse))]
    [JsonSerializable(typeof(ProjectDetailResponse))]
    [JsonSerializable(typeof(ProjectDetailGoalResponse))]
    [JsonSerializable(typeof(ProjectResponsePaginatedResponse))]
    [JsonSerializable(typeof(SetFinancialInformationRequest))]
    [JsonSerializable(typeof(Survey))]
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
    [JsonSourceGenerationOptions(WriteIndented = false,
                                    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]

    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
