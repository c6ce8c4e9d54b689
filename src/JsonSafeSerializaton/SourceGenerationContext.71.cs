/*
 * Builds System.Text.Json contract metadata for the ProjectPortfolioResponse and ProjectResponse
 * types. Each Create_ method first lets a runtime custom converter take over. Otherwise it
 * assembles a JsonTypeInfo from four parts: a constructor-based creator, lazily built property
 * metadata, constructor parameter metadata and a direct write handler. During deserialization,
 * JSON values are gathered into an args array indexed by constructor position, then handed to the
 * creator. Serialization writes the fields in a fixed order. The ProjectResponse accessor caches
 * the JsonTypeInfo that the options resolve for that type.
 */
#pragma warning disable CS0162, CS0219, CS8601, CS8618, RS0016
namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectPortfolioResponse> Create_ProjectPortfolioResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, it has already filled jsonTypeInfo, so none of the
            // generated metadata below is built. The resolver is stamped on the result on both
            // paths.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectPortfolioResponse> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances are only made through the parameterized
                // creator. Its args array is indexed by the Position values from
                // ProjectPortfolioResponseCtorParamInit. For example, args[1] is totalInvestment,
                // cast to double?. The property initializer ignores its argument and uses the
                // captured options.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.ProjectPortfolioResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.ProjectPortfolioResponse((string)args[0], (double?)args[1], (string)args[2], (double?)args[3], (double?)args[4]),
                    PropertyMetadataInitializer = _ => ProjectPortfolioResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ProjectPortfolioResponseCtorParamInit,
                    SerializeHandler = ProjectPortfolioResponseSerializeHandler
                };

                // The initializers are passed as delegates, so property and parameter metadata are
                // built by the library when it needs them, not in this call.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>(options, objectInfo);
                // A null value sets no number handling for this type, so the options' setting
                // governs its numbers.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata, including metadata
            // that came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds one JsonPropertyInfo per public property, using getters and setters that cast the
        /// boxed instance to ProjectPortfolioResponse.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProjectPortfolioResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The five slots follow the same order as the constructor positions and the write
            // handler: name, investment, status, earnings, percentage.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // Converter null leaves converter lookup for string to the options. JsonPropertyName
            // null means no attribute rename, so the JSON name comes from PropertyName and any
            // naming policy in the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).ProjectName,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).ProjectName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectName",
                JsonPropertyName = null
            };
            // CreatePropertyInfo binds the values above to these options. Each slot is filled the
            // same way before the array is returned.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The three numeric properties use double?, so a JSON null maps to a missing value
            // rather than failing as a plain double would.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).TotalInvestment,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).TotalInvestment = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalInvestment",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).ProjectStatus,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).ProjectStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectStatus",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).TotalEarnings,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).TotalEarnings = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalEarnings",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).TotalEarningsPercentage,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.ProjectPortfolioResponse)obj).TotalEarningsPercentage = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalEarningsPercentage",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            return properties;
        }

        /// <summary>
        /// Direct write path. It emits the object without consulting the property metadata, so any
        /// change to the properties must be mirrored here by hand.
        /// </summary>
        private void ProjectPortfolioResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Calbelor.Proxy.Api.ProjectPortfolioResponse? value)
        {
            // A null instance is written as the JSON literal null instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The JSON names come from the PropName_ fields, not from the PropertyName strings
            // above.
            writer.WriteString(PropName_projectName, value.ProjectName);
            writer.WritePropertyName(PropName_totalInvestment);
            // Nullable numbers go through JsonSerializer with the NullableDouble metadata, so a
            // null value is written as null and the options apply to the number.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TotalInvestment, NullableDouble);
            // Written between the two numeric groups, matching the property and parameter order.
            writer.WriteString(PropName_projectStatus, value.ProjectStatus);
            writer.WritePropertyName(PropName_totalEarnings);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TotalEarnings, NullableDouble);
            writer.WritePropertyName(PropName_totalEarningsPercentage);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TotalEarningsPercentage, NullableDouble);
            // Closes the object opened above. Exactly five properties are written between start
            // and end.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the constructor parameters in the same positions the creator reads from args.
        /// Every entry has HasDefaultValue true with a null default. So a JSON object that lacks a
        /// field still constructs: {"ProjectName":"A"} yields args ["A", null, null, null, null].
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ProjectPortfolioResponseCtorParamInit()
        {

            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // Parameter names are camel-cased forms of the property names, which is how
                    // each parameter is paired with its property.
                    Name = "projectName",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = true,
                    DefaultValue = null
                },
                new()
                {
                    Name = "totalInvestment",
                    ParameterType = typeof(double?),
                    Position = 1,
                    HasDefaultValue = true,
                    DefaultValue = null
                },
                new()
                {
                    Name = "projectStatus",
                    ParameterType = typeof(string),
                    Position = 2,
                    HasDefaultValue = true,
                    DefaultValue = null
                },
                new()
                {
                    Name = "totalEarnings",
                    ParameterType = typeof(double?),
                    Position = 3,
                    HasDefaultValue = true,
                    DefaultValue = null
                },
                new()
                {
                    Name = "totalEarningsPercentage",
                    ParameterType = typeof(double?),
                    Position = 4,
                    HasDefaultValue = true,
                    DefaultValue = null
                }
            };
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectResponse> ProjectResponse
        {
            // The first read asks Options.GetTypeInfo and casts the result; later reads return the
            // cached field without asking the options again.
            get => _ProjectResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.ProjectResponse));
        }

        /// <summary>
        /// Same construction pattern as Create_ProjectPortfolioResponse, but for a 25-parameter
        /// constructor.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectResponse> Create_ProjectResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.ProjectResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.ProjectResponse> jsonTypeInfo))
            {
                // The creator's casts fix the type at each position: 4 and 14 are DateTime?, 7 and
                // 13 are int?, 17 is long?, 18 to 23 are bool?, and the rest are string or
                // double?. ProjectResponseCtorParamInit must declare the same types at the same
                // positions, or a cast will fail when an object is built.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.ProjectResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.ProjectResponse((string)args[0], (string)args[1], (string)args[2], (string)args[3], (global::System.DateTime?)args[4], (double?)args[5], (double?)args[6], (int?)args[7], (double?)args[8], (double?)args[9], (double?)args[10], (double?)args[11], (double?)args[12], (int?)args[13], (global::System.DateTime?)args[14], (string)args[15], (double?)args[16], (long?)args[17], (bool?)args[18], (bool?)args[19], (bool?)args[20], (bool?)args[21], (bool?)args[22], (bool?)args[23], (string)args[24]),
                    PropertyMetadataInitializer = _ => ProjectResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ProjectResponseCtorParamInit,
                    SerializeHandler = ProjectResponseSerializeHandler
                };

                // Only reached when no runtime converter claimed ProjectResponse.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.ProjectResponse>(options, objectInfo);
                // Clears any type-level number handling, so the options' setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver of the returned metadata on both the converter
            // path and the generated path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0162, CS0219, CS8601, CS8618, RS0016
