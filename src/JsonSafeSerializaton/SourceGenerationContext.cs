/*
 * Declares a System.Text.Json source-generation context, so serializer metadata for the listed
 * types is produced at compile time rather than discovered by reflection. Callers pass this
 * context, or one of its generated type-info properties, to JsonSerializer. The options attribute
 * gives every listed type camelCase property names and unindented output.
 */
using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // Each attribute adds a generated type-info property for that root type, and types reachable
    // through its properties are covered as well. A type serialized directly must be listed in its
    // exact constructed form, such as IEnumerable<PortfolioEarningsResponse>, or this context
    // cannot handle it.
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
    public partial class SourceGenerationContext: JsonSerializerContext
    { }
}
