#pragma warning disable 1591

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::Calbelor.Proxy.Api;
    using global::SolriNo.Client.ExternalServices.SegmentApi.Models;
    using global::SolriNo.Client.Models;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    public partial class SourceGenerationContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] ProjectDetailTeamMemberResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse)obj).Role!,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse)obj).Role = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Role",
                JsonPropertyName = null
            });
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse)obj).Name!,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse)obj).Name = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null
            });
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse)obj).Image!,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse)obj).Image = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Image",
                JsonPropertyName = null
            });
            return properties;
        }

        private void ProjectDetailTeamMemberResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_role, value.Role);
            writer.WriteString(PropName_name, value.Name);
            writer.WriteString(PropName_image, value.Image);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ProjectDetailTeamMemberResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "role",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "name",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "image",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null!
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDistributionsResponse> ProjectDistributionsResponse
        {
            get => _ProjectDistributionsResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDistributionsResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.ProjectDistributionsResponse));
        }

        private JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDistributionsResponse> Create_ProjectDistributionsResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.ProjectDistributionsResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDistributionsResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.ProjectDistributionsResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.ProjectDistributionsResponse((global::System.Nullable<double>)args[0], (global::System.Nullable<double>)args[1], (global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>)args[2], (global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>)args[3]),
                    PropertyMetadataInitializer = _ => ProjectDistributionsResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ProjectDistributionsResponseCtorParamInit,
                    SerializeHandler = ProjectDistributionsResponseSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.ProjectDistributionsResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ProjectDistributionsResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, new JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDistributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).TotalContributions,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).TotalContributions = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TotalContributions",
                JsonPropertyName = null
            });
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, new JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDistributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).TotalDistributions,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).TotalDistributions = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TotalDistributions",
                JsonPropertyName = null
            });
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>>(options, new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDistributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).Recent,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).Recent = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Recent",
                JsonPropertyName = null
            });
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>>(options, new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDistributionsResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).Upcoming,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDistributionsResponse)obj).Upcoming = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Upcoming",
                JsonPropertyName = null
            });
            return properties;
        }

        private void ProjectDistributionsResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.ProjectDistributionsResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_totalContributions);
            JsonSerializer.Serialize(writer, value.TotalContributions, NullableDouble);
            writer.WritePropertyName(PropName_totalDistributions);
            JsonSerializer.Serialize(writer, value.TotalDistributions, NullableDouble);
            writer.WritePropertyName(PropName_recent);
            ListContributionResponseSerializeHandler(writer, value.Recent);
            writer.WritePropertyName(PropName_upcoming);
            ListContributionResponseSerializeHandler(writer, value.Upcoming);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ProjectDistributionsResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "totalContributions",
                ParameterType = typeof(global::System.Nullable<double>),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "totalDistributions",
                ParameterType = typeof(global::System.Nullable<double>),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "recent",
                ParameterType = typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "upcoming",
                ParameterType = typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ContributionResponse>),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null!
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectOverviewResponse> ProjectOverviewResponse
        {
            get => _ProjectOverviewResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectOverviewResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.ProjectOverviewResponse));
        }

        private JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectOverviewResponse> Create_ProjectOverviewResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.ProjectOverviewResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectOverviewResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.ProjectOverviewResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.ProjectOverviewResponse((string)args[0], (string)args[1], (string)args[2]),
                    PropertyMetadataInitializer = _ => ProjectOverviewResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ProjectOverviewResponseCtorParamInit,
                    SerializeHandler = ProjectOverviewResponseSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.ProjectOverviewResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ProjectOverviewResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectOverviewResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectOverviewResponse)obj).ProjectId!,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectOverviewResponse)obj).ProjectId = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProjectId",
                JsonPropertyName = null
            });
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectOverviewResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectOverviewResponse)obj).FeatureImage!,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectOverviewResponse)obj).FeatureImage = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FeatureImage",
                JsonPropertyName = null
            });
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectOverviewResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectOverviewResponse)obj).Name!,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectOverviewResponse)obj).Name = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null
            });
            return properties;
        }

        private void ProjectOverviewResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.ProjectOverviewResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_projectId, value.ProjectId);
            writer.WriteString(PropName_featureImage, value.FeatureImage);
            writer.WriteString(PropName_name, value.Name);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ProjectOverviewResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "projectId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "featureImage",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null!
            },
            new JsonParameterInfoValues
            {
                Name = "name",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null!
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectPortfolioResponse> ProjectPortfolioResponse
        {
            get => _ProjectPortfolioResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse));
        }
    }
}
#pragma warning restore 1591
