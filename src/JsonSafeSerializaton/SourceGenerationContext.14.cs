/*
 * Registers API request and response models, analytics request models and chart option types with
 * System.Text.Json source generation, so that serialization metadata for them is produced at
 * compile time instead of found by runtime reflection. The generator fills in the rest of this
 * partial class, and callers pass its generated type info to JsonSerializer. Types reachable
 * through the listed types' properties are covered as well.
 */
using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace SolriNo.Client.JsonSafeSerializaton
{
	// These options apply to every listed type. Property names are camel-cased, so ProjectId is
	// written as "projectId", and output has no indentation. A generic root such as
	// IEnumerable<PortfolioEarningsResponse> is registered only in that exact closed form.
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

	// Segment Api Request Types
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
}
