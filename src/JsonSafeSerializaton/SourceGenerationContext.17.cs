/*
 * Declares a System.Text.Json source-generated serializer context, so the request, response,
 * analytics and chart types listed below get JSON metadata built at compile time rather than found
 * by reflection. The generator fills in the rest of this partial class, and the context can be
 * passed to JsonSerializer. A type not registered here has no metadata in this context and cannot
 * be serialized through it, so each new payload type needs its own JsonSerializable line.
 */
namespace SolriNo.Client.JsonSafeSerializaton;

using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

// These options apply to every registered type. Output is compact with no indentation, and
// property names are written in camelCase, so a property ProjectId becomes "projectId".
[JsonSourceGenerationOptions(
    WriteIndented = false,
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
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext { }
