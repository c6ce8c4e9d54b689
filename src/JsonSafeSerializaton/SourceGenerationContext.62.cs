/*
 * Supplies System.Text.Json source-generated metadata for four API models, so they can be
 * serialized and deserialized without reflection: a cancellation result, a project-investment
 * cancellation request, community contribution totals and a contribution response. Public
 * properties fetch a type's JsonTypeInfo from Options and cache it. A Create_ method builds that
 * metadata unless a runtime custom converter in the options takes over. A PropInit method
 * describes each property with getter and setter delegates, and a CtorParamInit method lists the
 * constructor parameters that deserialization binds to. A SerializeHandler writes JSON directly,
 * and each parameter's Position must match the args index its creator lambda reads.
 */
#pragma warning disable 1591

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Calbelor.Proxy.Api;
    using global::Calbelor.Proxy;
    using global::SolriNo.Client.ExternalServices.SegmentApi.Models;
    using global::Microsoft.AspNetCore.Http.Extensions;
    using global::SolriNo.Client.Models;
    using global::ApexCharts;
    using global::System.Text.Json.Nodes;

    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

#nullable disable annotations // Marking types and annotations with nullable annotations is not enabled in code generation.

        /// <summary>
        /// Builds the metadata for CancellationResponse and returns it to the options machinery
        /// that calls this factory.
        /// </summary>
        private JsonTypeInfo<global::Calbelor.Proxy.Api.CancellationResponse> Create_CancellationResponse(JsonSerializerOptions options)
        {
            // Returns true when the options carry a converter for this type, and that converter's
            // metadata is then used as is; object metadata is built from the helpers below only
            // when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.CancellationResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.CancellationResponse> jsonTypeInfo))
            {
                // PropertyMetadataInitializer ignores its argument and captures options instead,
                // so properties are always described against the same options this factory
                // received.
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.CancellationResponse>
                {
                    // With ObjectCreator null there is no parameterless path, and deserialization
                    // goes through the parameterized creator. The library fills args by parameter
                    // Position, so args[0] is succeeded, args[1] totalTransactions and args[2]
                    // errors. A body holding only "errors" leaves args[0] and args[1] at their
                    // null defaults, giving new CancellationResponse(null, null, list).
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.CancellationResponse((int?)args[0], (int?)args[1], (global::System.Collections.Generic.List<string>)args[2]),
                    PropertyMetadataInitializer = _ => CancellationResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = CancellationResponseCtorParamInit,
                    SerializeHandler = CancellationResponseSerializeHandler
                };

                // CreateObjectInfo combines the values with the options; the property and
                // parameter arrays come from the initializer delegates, not from this call.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.CancellationResponse>(options, objectInfo);
                // A null number handling leaves the options-level setting in force for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so metadata from a runtime converter also reports this context
            // as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the properties in the order Succeeded, TotalTransactions, Errors; the array
        /// length of three must equal the number of slots filled below.
        /// </summary>
        private static JsonPropertyInfo[] CancellationResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            // Converter null means the int? value uses whatever converter the options resolve for
            // that type. PropertyName is the CLR name and JsonPropertyName is null, so the JSON
            // name comes from the options' naming policy, or the CLR name when there is none.
            var info0 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CancellationResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CancellationResponse)obj).Succeeded,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CancellationResponse)obj).Succeeded = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Succeeded",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info0);

            // The getter and setter are static casts of the boxed instance, so handing them
            // another type throws an invalid cast.
            var info1 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CancellationResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CancellationResponse)obj).TotalTransactions,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CancellationResponse)obj).TotalTransactions = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalTransactions",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);

            // Errors is a reference-typed List<string>, so the getter and setter pass the list
            // instance itself rather than a copy.
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CancellationResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CancellationResponse)obj).Errors,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CancellationResponse)obj).Errors = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Errors",
                JsonPropertyName = null
            };

            // The type argument here must match the one in info2, or the metadata and the
            // accessors disagree on the value type.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>>(options, info2);

            return properties;
        }

        /// <summary>
        /// Fast-path writer that emits the three properties in a fixed order using the PropName_
        /// fields. It does not consult the property metadata built above, so a change there does
        /// not reach this method.
        /// </summary>
        private void CancellationResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.CancellationResponse value)
        {
            // A null instance becomes the literal null instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_succeeded);
            // Nullable numbers are written through the NullableInt32 metadata, so a null Succeeded
            // appears as null; the property name is emitted in every case.
            JsonSerializer.Serialize(writer, value.Succeeded, NullableInt32);
            writer.WritePropertyName(PropName_totalTransactions);
            JsonSerializer.Serialize(writer, value.TotalTransactions, NullableInt32);
            writer.WritePropertyName(PropName_errors);
            // The list is handed to the List<string> handler directly, whether or not value.Errors
            // is null.
            ListStringSerializeHandler(writer, value.Errors);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Parameters are matched by name to the properties, ignoring case. Each one has a null
        /// default, so any subset of the three may be absent from the JSON without failing
        /// construction.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CancellationResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Position 0 must stay aligned with args[0] and its (int?) cast in the creator
                    // lambda.
                    Name = "succeeded",
                    ParameterType = typeof(global::System.Nullable<int>),
                    Position = 0,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Nullable<int>),
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "totalTransactions",
                    ParameterType = typeof(global::System.Nullable<int>),
                    Position = 1,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Nullable<int>),
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // A missing "errors" yields a null list, not an empty one, because the default
                    // is default(List<string>).
                    Name = "errors",
                    ParameterType = typeof(global::System.Collections.Generic.List<string>),
                    Position = 2,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Collections.Generic.List<string>),
                },
            };

        /// <summary>
        /// The first read resolves the metadata through Options.GetTypeInfo and stores it in
        /// _CancelProjectInvestmentsRequest; later reads return the stored instance without another
        /// lookup.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest> CancelProjectInvestmentsRequest
        {
            get => _CancelProjectInvestmentsRequest ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest));
        }

        /// <summary>
        /// Follows the same pattern as Create_CancellationResponse, but with one constructor
        /// argument.
        /// </summary>
        private JsonTypeInfo<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest> Create_CancelProjectInvestmentsRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest>
                {
                    // args[0] is the projectId string, and it is null when the JSON omits it.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest((string)args[0]),
                    PropertyMetadataInitializer = _ => CancelProjectInvestmentsRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = CancelProjectInvestmentsRequestCtorParamInit,
                    SerializeHandler = CancelProjectInvestmentsRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest>(options, objectInfo);
                // Leaves number handling to the options; this type has no numeric members anyway.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The single entry describes ProjectId, the only serialized member.
        /// </summary>
        private static JsonPropertyInfo[] CancelProjectInvestmentsRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            // The ! on value in the setter only silences nullable warnings, so a JSON null is
            // still assigned to ProjectId.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest)obj).ProjectId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest)obj).ProjectId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectId",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes a one-property object, or null for a null instance.
        /// </summary>
        private void CancelProjectInvestmentsRequestSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString with a null string writes the JSON null literal, so ProjectId needs no
            // separate null check before writing.
            writer.WriteString(PropName_projectId, value.ProjectId);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Its one parameter defaults to null, matching the args[0] read in the creator.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CancelProjectInvestmentsRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "projectId",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = true,
                    DefaultValue = default(string),
                },
            };

        /// <summary>
        /// Resolved once through Options and then cached in _CommunityContributionsResponse, like
        /// the other public properties.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.CommunityContributionsResponse> CommunityContributionsResponse
        {
            get => _CommunityContributionsResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.CommunityContributionsResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.CommunityContributionsResponse));
        }

        /// <summary>
        /// Builds object metadata for the four contribution totals unless a runtime converter for
        /// the type is present.
        /// </summary>
        private JsonTypeInfo<global::Calbelor.Proxy.Api.CommunityContributionsResponse> Create_CommunityContributionsResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.CommunityContributionsResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.CommunityContributionsResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.CommunityContributionsResponse>
                {
                    // args[0] is a long? for users, and args[1] to args[3] are double? values. The
                    // casts must match the ParameterType entries below, because unboxing a stored
                    // long? as double? throws.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.CommunityContributionsResponse((long?)args[0], (double?)args[1], (double?)args[2], (double?)args[3]),
                    PropertyMetadataInitializer = _ => CommunityContributionsResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = CommunityContributionsResponseCtorParamInit,
                    SerializeHandler = CommunityContributionsResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.CommunityContributionsResponse>(options, objectInfo);
                // As elsewhere, a null here means the options' number handling applies.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] CommunityContributionsResponsePropInit(JsonSerializerOptions options)
        {
            // Four entries; Users is long? while CommunityMembers, MoneyRaised and TotalProjects
            // are double?. Each CreatePropertyInfo type argument repeats that choice.
            var properties = new JsonPropertyInfo[4];

            // Users is the only integral member, and its long? type must agree with the
            // NullableInt64 metadata used by the writer.
            var info0 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CommunityContributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).Users,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).Users = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Users",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info0);

            // CommunityMembers is a double?, so fractional values round-trip unchanged.
            var info1 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CommunityContributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).CommunityMembers,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).CommunityMembers = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CommunityMembers",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);

            var info2 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CommunityContributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).MoneyRaised,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).MoneyRaised = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MoneyRaised",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info2);

            // TotalProjects is also a double?, and its metadata is built the same way as the other
            // two double? members.
            var info3 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.CommunityContributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).TotalProjects,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.CommunityContributionsResponse)obj).TotalProjects = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalProjects",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes Users, CommunityMembers, MoneyRaised and TotalProjects in that fixed order.
        /// </summary>
        private void CommunityContributionsResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.CommunityContributionsResponse value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Users is written through NullableInt64 and the other three through NullableDouble,
            // so each null value appears as null and every property name is written.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_users);
            JsonSerializer.Serialize(writer, value.Users, NullableInt64);
            writer.WritePropertyName(PropName_communityMembers);
            JsonSerializer.Serialize(writer, value.CommunityMembers, NullableDouble);
            writer.WritePropertyName(PropName_moneyRaised);
            JsonSerializer.Serialize(writer, value.MoneyRaised, NullableDouble);
            writer.WritePropertyName(PropName_totalProjects);
            JsonSerializer.Serialize(writer, value.TotalProjects, NullableDouble);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Positions 0 to 3 follow the creator's args indexes. Each default is null, so an empty
        /// JSON object constructs an instance with all four values null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CommunityContributionsResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "users",
                    ParameterType = typeof(global::System.Nullable<long>),
                    Position = 0,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Nullable<long>),
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "communityMembers",
                    ParameterType = typeof(global::System.Nullable<double>),
                    Position = 1,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Nullable<double>),
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "moneyRaised",
                    ParameterType = typeof(global::System.Nullable<double>),
                    Position = 2,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Nullable<double>),
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "totalProjects",
                    ParameterType = typeof(global::System.Nullable<double>),
                    Position = 3,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Nullable<double>),
                },
            };

        /// <summary>
        /// Resolved on first use through Options and cached in _ContributionResponse.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.ContributionResponse> ContributionResponse
        {
            get => _ContributionResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.ContributionResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.ContributionResponse));
        }

        /// <summary>
        /// Builds metadata for ContributionResponse with a two-argument constructor.
        /// </summary>
        private JsonTypeInfo<global::Calbelor.Proxy.Api.ContributionResponse> Create_ContributionResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.ContributionResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.ContributionResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.ContributionResponse>
                {
                    // args[0] is a string and args[1] a double?; either one is null when its JSON
                    // property is absent.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.ContributionResponse((string)args[0], (double?)args[1]),
                    PropertyMetadataInitializer = _ => ContributionResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ContributionResponseCtorParamInit,
                    SerializeHandler = ContributionResponseSerializeHandler
                };

                // Combines the object values with the options, as in the other factories.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.ContributionResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Applies to both the converter and the object-metadata branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore 1591
