/*
 * Supplies compile-time System.Text.Json metadata for the client's API request and response types,
 * Segment tracking payloads and chart settings, so that serialization can use generated code
 * instead of reflection. The class is declared partial and left empty because the source generator
 * supplies its body from the attributes listed above it. Every listed type shares the same output
 * options: no indentation and camel-cased property names.
 */
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Calbelor.Proxy.Api;
using ApexCharts;

namespace SolriNo.Client.JsonSafeSerializaton;

// Camel case writes a property named ProjectId as "projectId". Generic types are registered only
// as the exact closed forms listed, such as IEnumerable<PortfolioEarningsResponse>, so other
// constructions get no metadata from this context. Types reached through properties of listed
// types are picked up by the generator as well. A type missing from this list cannot be serialized
// through this context.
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
[JsonSerializable(typeof(ApexChartOptions<EarningSeries>))]
[JsonSerializable(typeof(Chart))]


public partial class SourceGenerationContext : JsonSerializerContext
{
}
