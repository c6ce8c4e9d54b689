/*
 * Builds compile-time System.Text.Json metadata for the listed API requests and responses,
 * analytics requests and chart option types, so they can be serialized without runtime reflection.
 * The source generator fills in this empty partial class, and callers pass its type-info
 * properties to JsonSerializer.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Microsoft.JSInterop;
using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;

namespace SolriNo.Client.JsonSafeSerializaton
{
	// These options apply to every listed type. Property names are written in camelCase, so FooBar
	// becomes "fooBar", and output has no indentation. A type can only be serialized through this
	// context if it is listed here or reachable from a listed type. Generic types must be listed
	// in closed form, such as ApexChartOptions<EarningSeries>.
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
}
