/*
 * Declares the types that System.Text.Json source generation builds serialization metadata for at
 * compile time, so they can be serialized without reflection. The generator completes the empty
 * partial class at the bottom with that metadata. A generic type is registered only as the closed
 * form listed, such as the chart options over EarningSeries. A type with no entry here and not
 * reachable from one has no metadata in this context.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Calbelor.Proxy.Api;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every listed type. CamelCase turns a property such as ProjectId into
// "projectId". WriteIndented set to false writes compact JSON with no line breaks or spacing.
[JsonSourceGenerationOptions(
    WriteIndented = false,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase
)]


// API Specific Types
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

// Segment API Types
[JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
[JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
[JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]

//Portfolio Types
[JsonSerializable(typeof(PortfolioResponse))]
[JsonSerializable(typeof(ProjectPortfolioResponse))]
[JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]

//ApexCharts Tpes
[JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
[JsonSerializable(typeof(ApexCharts.Chart))]


public partial class SourceGenerationContext : JsonSerializerContext;
