/*
 * Supplies System.Text.Json source-generated metadata for ProjectDetailResponse and
 * ProjectDetailTeamMemberResponse. It also provides a hand-written fast-path writer for
 * ProjectDetailResponse and the typed, cached ProjectDetailTeamMemberResponse type-info property
 * with its factory. For ProjectDetailResponse, three parallel descriptions of the same eleven
 * members must stay in step. ProjectDetailResponsePropInit supplies getters and setters,
 * ProjectDetailResponseCtorParamInit supplies constructor slots by position, and
 * ProjectDetailResponseSerializeHandler writes the members directly. The serialize handler hands
 * each nested object or list to a sibling handler in this partial class. Warning 0618, which flags
 * use of obsolete members, is suppressed for the whole file and restored after the namespace.
 */
#pragma warning disable 0618

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::Calbelor.Proxy.Api;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Text.Encodings.Web;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::SolriNo.Client.ExternalServices.SegmentApi.Models;
    using global::ApexCharts;
    using global::SolriNo.Client.Models;

    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one JsonPropertyInfo per public property of ProjectDetailResponse, in a fixed
        /// order that matches the write order in ProjectDetailResponseSerializeHandler and the
        /// positions in ProjectDetailResponseCtorParamInit. The options argument is passed to every
        /// CreatePropertyInfo call, so each descriptor resolves its converter and naming against
        /// the same settings.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProjectDetailResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 11 must equal the number of infoN blocks below. Adding a property
            // without enlarging it throws IndexOutOfRangeException, and enlarging it without
            // filling the slot leaves a null entry in the returned array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];

            // Each descriptor names a public, non-virtual property declared on
            // ProjectDetailResponse. Converter = null lets the converter for the property type
            // come from options. IgnoreCondition = null leaves the ignore policy to options.
            // JsonPropertyName = null means no attribute rename, so the JSON name is derived from
            // PropertyName through the options naming policy.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).ProjectId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).ProjectId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectId",
                JsonPropertyName = null
            };

            // CreatePropertyInfo combines the shared options with the descriptor's values. The
            // result fills slot 0, matching Position 0 of the projectId constructor parameter.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Distributions is a nested object, so its converter comes from options for
            // ProjectDistributionsResponse. On the fast path, its JSON value is written by
            // ProjectDistributionsResponseSerializeHandler instead.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Calbelor.Proxy.Api.ProjectDistributionsResponse>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Distributions,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Distributions = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Distributions",
                JsonPropertyName = null
            };

            // Slot 1 pairs with the distributions constructor parameter at Position 1. The same
            // index-to-position pairing holds for every later slot.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Calbelor.Proxy.Api.ProjectDetailGoalResponse>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Goal,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Goal = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Goal",
                JsonPropertyName = null
            };

            // Goal uses the same pattern, and its fast-path value comes from
            // ProjectDetailGoalResponseSerializeHandler.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Calbelor.Proxy.Api.ProjectDetailLinksResponse>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Links,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Links = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Links",
                JsonPropertyName = null
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // ReapInformation's type lives in the IO.Swagger.Model namespace rather than
            // Calbelor.Proxy.Api. Its metadata therefore has to be resolvable for that type as
            // well.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::IO.Swagger.Model.ReapInformationResponse>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).ReapInformation,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).ReapInformation = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReapInformation",
                JsonPropertyName = null
            };

            // Slot 4 is filled here. The constructor parameter named reapInformation at Position 4
            // carries the same type.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Calbelor.Proxy.Api.ProjectDetailCompanyResponse>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Company,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Company = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Company",
                JsonPropertyName = null
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The next three properties are List<T> values, so both deserialization and the fast
            // path treat them as JSON arrays.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectDetailMediaResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Media,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Media = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Media",
                JsonPropertyName = null
            };

            // Media fills slot 6. Its fast-path writer is
            // ListProjectDetailMediaResponseSerializeHandler.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectDetailFinancialDocumentResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).FinancialDocuments,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).FinancialDocuments = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialDocuments",
                JsonPropertyName = null
            };

            // FinancialDocuments fills slot 7. Its writer is
            // ListProjectDetailFinancialDocumentResponseSerializeHandler.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Members,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).Members = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Members",
                JsonPropertyName = null
            };

            // Members fills slot 8. Its element type, ProjectDetailTeamMemberResponse, has its own
            // type info created by Create_ProjectDetailTeamMemberResponse further down.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            // FinancialDetails is declared as a string, so it is read and written as a JSON string
            // whatever its content looks like. Numeric text is not converted.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).FinancialDetails,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).FinancialDetails = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialDetails",
                JsonPropertyName = null
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            // The CLR spelling InterestAccured is kept as PropertyName. Renaming the property in
            // the model requires changing this literal, the getter and setter, the constructor
            // parameter name and the PropName_interestAccured usage together.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).InterestAccured,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectDetailResponse)obj).InterestAccured = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InterestAccured",
                JsonPropertyName = null
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            // The array holds all eleven descriptors in declaration order.
            return properties;
        }

        /// <summary>
        /// Fast-path writer used when the serializer can bypass converters for
        /// ProjectDetailResponse. It writes members in the same order as the property array, and
        /// the order of the WritePropertyName and handler calls below sets the property order in
        /// the output JSON.
        /// </summary>
        private void ProjectDetailResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Calbelor.Proxy.Api.ProjectDetailResponse? value)
        {
            // A null instance becomes a JSON null literal rather than an empty object, and nothing
            // else is written for it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every one of the eleven members is written unconditionally. No ignore condition is
            // checked here, so null members appear in the output instead of being omitted.
            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes a JSON null when the string value is null. For
            // example, ProjectId = null yields the projectId name followed by null, while "p1"
            // yields the quoted string.
            writer.WriteString(PropName_projectId, value.ProjectId);
            // For a nested value, the name is written first and the sibling handler then writes
            // only the value. Each handler must write exactly one JSON value after the name, or
            // the writer is left expecting a value.
            writer.WritePropertyName(PropName_distributions);
            ProjectDistributionsResponseSerializeHandler(writer, value.Distributions);
            writer.WritePropertyName(PropName_goal);
            ProjectDetailGoalResponseSerializeHandler(writer, value.Goal);
            writer.WritePropertyName(PropName_links);
            ProjectDetailLinksResponseSerializeHandler(writer, value.Links);
            writer.WritePropertyName(PropName_reapInformation);
            // ReapInformation is delegated to ReapInformationResponseSerializeHandler, which is
            // the handler for the IO.Swagger.Model type.
            ReapInformationResponseSerializeHandler(writer, value.ReapInformation);
            writer.WritePropertyName(PropName_company);
            ProjectDetailCompanyResponseSerializeHandler(writer, value.Company);
            writer.WritePropertyName(PropName_media);
            // The list handlers write the whole array for Media, FinancialDocuments and Members.
            // Each receives the list reference exactly as stored on the object.
            ListProjectDetailMediaResponseSerializeHandler(writer, value.Media);
            writer.WritePropertyName(PropName_financialDocuments);
            ListProjectDetailFinancialDocumentResponseSerializeHandler(writer, value.FinancialDocuments);
            writer.WritePropertyName(PropName_members);
            ListProjectDetailTeamMemberResponseSerializeHandler(writer, value.Members);
            // The last two members are plain strings and follow the same null rule as ProjectId.
            writer.WriteString(PropName_financialDetails, value.FinancialDetails);
            writer.WriteString(PropName_interestAccured, value.InterestAccured);
            // Closes the object opened by WriteStartObject. Skipping it would leave the writer
            // inside an unfinished object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the eleven constructor parameters that deserialization binds JSON members to.
        /// Position is the index into the argument array given to the object creator, so the order
        /// here must match the constructor's parameter list.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ProjectDetailResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // Every parameter has HasDefaultValue = true with DefaultValue = null. A JSON
                    // payload that omits a member therefore passes null for that argument instead
                    // of failing. For example, a body without goal constructs the object with goal
                    // = null.
                    Name = "projectId",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "distributions",
                    ParameterType = typeof(global::Calbelor.Proxy.Api.ProjectDistributionsResponse),
                    Position = 1,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "goal",
                    ParameterType = typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse),
                    Position = 2,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "links",
                    ParameterType = typeof(global::Calbelor.Proxy.Api.ProjectDetailLinksResponse),
                    Position = 3,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "reapInformation",
                    ParameterType = typeof(global::IO.Swagger.Model.ReapInformationResponse),
                    Position = 4,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "company",
                    ParameterType = typeof(global::Calbelor.Proxy.Api.ProjectDetailCompanyResponse),
                    Position = 5,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "media",
                    ParameterType = typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectDetailMediaResponse>),
                    Position = 6,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "financialDocuments",
                    ParameterType = typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectDetailFinancialDocumentResponse>),
                    Position = 7,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "members",
                    ParameterType = typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse>),
                    Position = 8,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "financialDetails",
                    ParameterType = typeof(string),
                    Position = 9,
                    HasDefaultValue = true,
                    DefaultValue = null,
                },
                new()
                {
                    Name = "interestAccured",
                    ParameterType = typeof(string),
                    Position = 10,
                    HasDefaultValue = true,
                    DefaultValue = null,
                }
            };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse> ProjectDetailTeamMemberResponse
        {
            // The first read asks Options for the type info of ProjectDetailTeamMemberResponse and
            // casts it to the generic JsonTypeInfo. Later reads return the value cached in
            // _ProjectDetailTeamMemberResponse without another lookup.
            get => _ProjectDetailTeamMemberResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse));
        }

        /// <summary>
        /// Creates the type info for ProjectDetailTeamMemberResponse from the given options. When
        /// TryGetTypeInfoForRuntimeCustomConverter returns false, generated object metadata is
        /// built here. When it returns true, its out value is used as it comes.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse> Create_ProjectDetailTeamMemberResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances are built only through the three-argument
                // constructor.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse>
                {
                    // The creator casts args[0], args[1] and args[2] to string.
                    // ProjectDetailTeamMemberResponseCtorParamInit must therefore describe exactly
                    // three string parameters at positions 0 to 2; a non-string argument would
                    // throw InvalidCastException.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse((string)args[0],(string)args[1],(string)args[2]),
                    PropertyMetadataInitializer = _ => ProjectDetailTeamMemberResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ProjectDetailTeamMemberResponseCtorParamInit,
                    SerializeHandler = ProjectDetailTeamMemberResponseSerializeHandler
                };

                // CreateObjectInfo assembles the type info from options and the object values
                // above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.ProjectDetailTeamMemberResponse>(options, objectInfo);
                // Setting NumberHandling to null leaves number handling for this type to the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }

            // OriginatingResolver is set to this context on both branches, including when the type
            // info came from the runtime-converter path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore 0618
