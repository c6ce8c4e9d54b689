/*
 * Declares a System.Text.Json source-generation context that produces, at compile time,
 * serialization metadata for the API request and response models, the analytics request models and
 * the chart option types. These types can then be serialized and deserialized without runtime
 * reflection. The class body is empty because it is partial: the generator fills in its members,
 * including a typed JsonTypeInfo property for each registered type. Callers pass the generated
 * Default instance, or one of its type-info properties, to JsonSerializer, or set the context as
 * the resolver on JsonSerializerOptions, which the IJsonTypeInfoResolver interface makes explicit.
 */
namespace SolriNo.Client.JsonSafeSerializaton;

using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;


// Only the types listed here, and the types reachable through their properties, get generated
// metadata, so any new model must be added as another attribute before it can go through this
// context. Output is unindented. Properties without an explicit name are written in camel case, so
// FirstName becomes "firstName". Name matching is case-sensitive unless configured otherwise, so
// incoming JSON must use the same camel-case names.
[System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.Chart))]
public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
{
}
