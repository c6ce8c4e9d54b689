/*
 * Declares a System.Text.Json source-generated serializer context. At compile time the JSON source
 * generator emits serialization metadata for the API request and response models, the Segment
 * tracking requests and the ApexCharts option types listed on the class. Serializing through this
 * context's generated type info avoids runtime reflection. The class body is empty because the
 * generator fills in the rest of the partial class.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;
using SolriNo.Client.ExternalServices.SegmentApi.Models;

namespace SolriNo.Client.JsonSafeSerializaton
{
    // Properties serialize as camelCase names, with no indentation. A model that is neither listed
    // here nor reachable from a listed type gets no generated metadata, so it needs its own
    // JsonSerializable attribute.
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
    [JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
