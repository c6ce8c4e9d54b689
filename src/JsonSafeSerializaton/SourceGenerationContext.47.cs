using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton;

// required for Native Serialization of Apex Charts for AOT publishing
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
// apex charts is using public types rather than generated classes, so we need to add them here above for serialization
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<Models.EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
