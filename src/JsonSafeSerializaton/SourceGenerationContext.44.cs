/*
 * Supplies System.Text.Json with compile-time serialization metadata for the request, response,
 * analytics and chart types listed in the attributes, so they can be serialized without runtime
 * reflection. The empty partial class body is filled in by the source generator from these
 * attributes. A type passed through this context must appear in the list, or the context has no
 * type information for it.
 */
using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton;

// Output is compact and property names are camelCased, so a property such as ProjectId is written
// as "projectId". Generic entries are closed types, so the context covers only
// IEnumerable<PortfolioEarningsResponse> and ApexChartOptions<EarningSeries>, not other type
// arguments.
[JsonSourceGenerationOptions(
	WriteIndented = false,
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase
)]
[JsonSerializable(typeof(AcreditationStatusResponse))]
[JsonSerializable(typeof(DiscussionRequest))]
[JsonSerializable(typeof(DiscussionReplyRequest))]
[JsonSerializable(typeof(DiscussionResponsePaginatedResponse))]
[JsonSerializable(typeof(FinancialInformationResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAccountRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.OverviewResponse))]
[JsonSerializable(typeof(Calbelor.Proxy.Api.IDVerificationRequest))]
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
public partial class SourceGenerationContext : JsonSerializerContext
{
}
