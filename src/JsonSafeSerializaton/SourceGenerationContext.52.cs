/*
 * Declares a System.Text.Json source-generated serializer context that generates serialization
 * metadata at compile time for the app's API request and response models, Segment analytics
 * requests and ApexCharts chart options. The class is partial because the source generator writes
 * its body, so serialization can use this context's metadata instead of reflection.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using ApexCharts;
using SolriNo.Client.Models;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // Output is compact and property names are camel-cased, so a property named ProjectId is
    // written as "projectId". Metadata is generated only for each listed root type and the types
    // reachable from it, which is why the closed generic ApexChartOptions<EarningSeries> and the
    // IEnumerable collection are listed explicitly. A new model type must be added here before
    // this context can serialize it.
    [JsonSourceGenerationOptions(WriteIndented = false, 
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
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
    public partial class SourceGenerationContext : JsonSerializerContext {
    }
}
