/*
 * Declares a System.Text.Json serializer context whose body is filled in by the source generator
 * at build time. It supplies compile-time type metadata for the listed API request and response
 * models, analytics request models and chart option types. Code that reads or writes these types
 * can pass this context, or its generated per-type properties, to JsonSerializer instead of
 * relying on runtime reflection.
 */
namespace SolriNo.Client.JsonSafeSerializaton
{
	// These options apply to every type listed below: output has no whitespace or line breaks, and
	// a property such as FirstName is written and read as firstName unless a member sets its own
	// name. Metadata is generated only for listed types and types reachable through their members,
	// so a new model must be added as its own attribute before it can go through this context.
	// Generic types are listed closed, such as the IEnumerable of earnings responses, because the
	// generator works on concrete types.
	[System.Text.Json.Serialization.JsonSourceGenerationOptions(
		WriteIndented = false,
		PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.AcreditationStatusResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionReplyRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.FinancialInformationResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAccountRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.OverviewResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.IDVerificationRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.SetFinancialInformationRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.Survey))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.UserResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.UpdateProfileRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.CancellationResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(ApexCharts.Chart))]

	public partial class SourceGenerationContext : System.Text.Json.Serialization.JsonSerializerContext { }
}
