#pragma warning disable SYSLIB1219

using System.Collections.Generic;
using System.Text.Json.Serialization;
using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;

namespace SolriNo.Client.JsonSafeSerializaton;

// These options apply to every listed type at once: property names are written in camelCase
// (FirstName becomes "firstName") and output has no indentation. Changing either option changes
// the wire format of every request and response.
[JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
//JSON WEB API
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
//JSON SEGMENT.
[JsonSerializable(typeof(SegmementIdentifyRequest))]
[JsonSerializable(typeof(SegmentTrackRequest))]
[JsonSerializable(typeof(SegmentScreenRequest))]
//Json Portafolio
[JsonSerializable(typeof(PortfolioResponse))]
[JsonSerializable(typeof(ProjectPortfolioResponse))]
[JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]

//Json Graph
[JsonSerializable(typeof(ApexChartOptions<EarningSeries>))]
[JsonSerializable(typeof(Chart))]
public partial class SourceGenerationContext : JsonSerializerContext
{
}
