/*
 * Declares a System.Text.Json source-generation context, so the compiler emits serialization
 * metadata for every listed type and serialization needs no runtime reflection. Callers pass this
 * context, or one of its generated type properties, to JsonSerializer calls. Types not listed and
 * not reachable from a listed type are not supported through this context.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolriNo.Client.JsonSafeSerializaton
{
	// These options apply to every listed type: property names are written in camel case, so a
	// property named ProjectId becomes "projectId", and output has no indentation. The class must
	// stay partial so the generator can add its members. A collection type such as the IEnumerable
	// entry needs its own registration.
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
	public partial class SourceGenerationContext : JsonSerializerContext
	{
	}
}
