#nullable disable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8602 // Dereference of a possibly null reference
#pragma warning disable CS8604 // Possible null reference argument

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Globalization;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Source generated context optimized for System.Text.Json
    /// </summary>
    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionRequest> DiscussionRequest
        {
            get => _DiscussionRequest ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionRequest>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.DiscussionRequest));
        }

        private JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionRequest> Create_DiscussionRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.DiscussionRequest>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionRequest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Calbelor.Proxy.Api.DiscussionRequest> objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.DiscussionRequest>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.DiscussionRequest((string)args[0], (global::Calbelor.Proxy.Api.EAffiliationType)args[1], (string)args[2]),
                    PropertyMetadataInitializer = _ => DiscussionRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = DiscussionRequestCtorParamInit,
                    SerializeHandler = DiscussionRequestSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.DiscussionRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] DiscussionRequestPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionRequest)obj).ProjectId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionRequest)obj).ProjectId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectId",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<global::Calbelor.Proxy.Api.EAffiliationType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionRequest)obj).Affiliation,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionRequest)obj).Affiliation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Affiliation",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Calbelor.Proxy.Api.EAffiliationType>(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionRequest)obj).Comment,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionRequest)obj).Comment = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Comment",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            return properties;
        }

        private void DiscussionRequestSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.DiscussionRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_projectId, value.ProjectId);
            writer.WritePropertyName(PropName_affiliation);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Affiliation, EAffiliationType);
            writer.WriteString(PropName_comment, value.Comment);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] DiscussionRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "projectId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(string)!
            },
            new JsonParameterInfoValues
            {
                Name = "affiliation",
                ParameterType = typeof(global::Calbelor.Proxy.Api.EAffiliationType),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(global::Calbelor.Proxy.Api.EAffiliationType)
            },
            new JsonParameterInfoValues
            {
                Name = "comment",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(string)!
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponse> DiscussionResponse
        {
            get => _DiscussionResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.DiscussionResponse));
        }

        private JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponse> Create_DiscussionResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.DiscussionResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Calbelor.Proxy.Api.DiscussionResponse> objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.DiscussionResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.DiscussionResponse((string)args[0], (global::Calbelor.Proxy.Api.PostResponse)args[1], (List<global::Calbelor.Proxy.Api.PostResponse>)args[2]),
                    PropertyMetadataInitializer = _ => DiscussionResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = DiscussionResponseCtorParamInit,
                    SerializeHandler = DiscussionResponseSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.DiscussionResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] DiscussionResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionResponse)obj).DiscussionId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionResponse)obj).DiscussionId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DiscussionId",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<global::Calbelor.Proxy.Api.PostResponse>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionResponse)obj).Post,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionResponse)obj).Post = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Post",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Calbelor.Proxy.Api.PostResponse>(options, info1);

            var info2 = new JsonPropertyInfoValues<List<global::Calbelor.Proxy.Api.PostResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionResponse)obj).Replies,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionResponse)obj).Replies = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Replies",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<List<global::Calbelor.Proxy.Api.PostResponse>>(options, info2);

            return properties;
        }

        private void DiscussionResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.DiscussionResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_discussionId, value.DiscussionId);
            writer.WritePropertyName(PropName_post);
            PostResponseSerializeHandler(writer, value.Post);
            writer.WritePropertyName(PropName_replies);
            ListPostResponseSerializeHandler(writer, value.Replies);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] DiscussionResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "discussionId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(string)!
            },
            new JsonParameterInfoValues
            {
                Name = "post",
                ParameterType = typeof(global::Calbelor.Proxy.Api.PostResponse),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(global::Calbelor.Proxy.Api.PostResponse)!
            },
            new JsonParameterInfoValues
            {
                Name = "replies",
                ParameterType = typeof(List<global::Calbelor.Proxy.Api.PostResponse>),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(List<global::Calbelor.Proxy.Api.PostResponse>)!
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse> DiscussionResponsePaginatedResponse
        {
            get => _DiscussionResponsePaginatedResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse));
        }

        private JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse> Create_DiscussionResponsePaginatedResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse> objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse((long?)args[0], (long?)args[1], (List<global::Calbelor.Proxy.Api.DiscussionResponse>)args[2]),
                    PropertyMetadataInitializer = _ => DiscussionResponsePaginatedResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = DiscussionResponsePaginatedResponseCtorParamInit,
                    SerializeHandler = DiscussionResponsePaginatedResponseSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] DiscussionResponsePaginatedResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse)obj).Total,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse)obj).Total = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Total",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info0);

            var info1 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse)obj).Start,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse)obj).Start = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Start",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info1);

            var info2 = new JsonPropertyInfoValues<List<global::Calbelor.Proxy.Api.DiscussionResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse)obj).Results,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse)obj).Results = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Results",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<List<global::Calbelor.Proxy.Api.DiscussionResponse>>(options, info2);

            return properties;
        }

        private void DiscussionResponsePaginatedResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_total);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Total, NullableInt64);
            writer.WritePropertyName(PropName_start);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Start, NullableInt64);
            writer.WritePropertyName(PropName_results);
            ListDiscussionResponseSerializeHandler(writer, value.Results);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] DiscussionResponsePaginatedResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "total",
                ParameterType = typeof(long?),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(long?)!
            },
            new JsonParameterInfoValues
            {
                Name = "start",
                ParameterType = typeof(long?),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(long?)!
            },
            new JsonParameterInfoValues
            {
                Name = "results",
                ParameterType = typeof(List<global::Calbelor.Proxy.Api.DiscussionResponse>),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(List<global::Calbelor.Proxy.Api.DiscussionResponse>)!
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given enum type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.EAffiliationType> EAffiliationType
        {
            get => _EAffiliationType ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.EAffiliationType>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.EAffiliationType));
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS8602
#pragma warning restore CS8604
