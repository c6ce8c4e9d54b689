#pragma warning disable CS8618
#nullable enable annotations
#nullable disable warnings

using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;

namespace SolriNo.Client.JsonSafeSerializaton
{
    /// <summary>
    /// Provides metadata about the types serialized by the System.Text.Json library.
    /// </summary>
    [JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.FinancialInformationResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.LinkAccountRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.OverviewResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.IDVerificationRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.InvestmentRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.Survey))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.UserResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.UpdateProfileRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.CancellationResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [JsonSerializable(typeof(SegmementIdentifyRequest))]
    [JsonSerializable(typeof(SegmentTrackRequest))]
    [JsonSerializable(typeof(SegmentScreenRequest))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.PortfolioResponse))]
    [JsonSerializable(typeof(Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    }
}
