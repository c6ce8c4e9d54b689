/*
 * Declares a System.Text.Json source-generation context: the attributes tell the compile-time
 * generator to fill in the empty partial class with serialization metadata for the listed request,
 * response, analytics and chart types. Code can then pass this context, or its generated type
 * info, to JsonSerializer so these types are handled without runtime reflection.
 */
namespace SolriNo.Client.JsonSafeSerializaton
{
    using Calbelor.Proxy.Api;
    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using SolriNo.Client.Models;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using SegementIdentifyRequest = SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest;

    // These options are the defaults for the listed types: property names become camelCase and
    // output is compact, with no indentation. A type missing from this list gets no generated
    // metadata here, so a new model needs its own JsonSerializable entry. Generic and collection
    // types are registered in closed form, as with IEnumerable of PortfolioEarningsResponse.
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
    [JsonSerializable(typeof(SegementIdentifyRequest))]
    [JsonSerializable(typeof(SegmentTrackRequest))]
    [JsonSerializable(typeof(SegmentScreenRequest))]
    [JsonSerializable(typeof(PortfolioResponse))]
    [JsonSerializable(typeof(ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
