/*
 * Declares a compile-time JSON serializer context for the client's API, Segment and chart
 * payloads, so System.Text.Json can serialize and deserialize these types from generated metadata
 * instead of runtime reflection. The source generator completes the empty partial class, and
 * callers pass the context or its per-type info to JsonSerializer.
 */
namespace SolriNo.Client.JsonSafeSerializaton;

using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

// Output is unindented, and PascalCase property names become camelCase, so FirstName is written as
// firstName. Each JsonSerializable entry gets metadata, along with any type reachable from its
// properties. The enumerable of earnings needs its own entry because the generic collection type
// is distinct from its element type.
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
[JsonSerializable(typeof(ApexChartOptions<EarningSeries>))]  // Declaring ChartsOptions for EarningsSeries for Blazor-ApexCharts (and its dependencies)
[JsonSerializable(typeof(Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
