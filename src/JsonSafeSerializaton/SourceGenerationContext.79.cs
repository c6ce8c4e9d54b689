/*
 * Builds System.Text.Json serialization metadata for an earnings series model, a reap information
 * response model and two string-keyed dictionaries, and exposes cached type infos for these and
 * for a sequence of chart data points. Each public type-info property asks the context's Options
 * for metadata on first access and keeps the result in a backing field. Each Create_ method either
 * accepts the type info returned by the runtime-converter helper or assembles one from three
 * parts: a property list, constructor-parameter descriptions and a handler that writes JSON
 * directly. Either way, the method stamps this context as the originating resolver before
 * returning.
 */
namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Produces the metadata for EarningSeries. Deserialization goes through a parameterized
        /// creator keyed on Period, and serialization can use EarningSeriesSerializeHandler to
        /// write the object directly.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<SolriNo.Client.Models.EarningSeries> Create_EarningSeries(System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper yields a type info through the out parameter, the metadata-building
            // block is skipped entirely and that type info is returned instead.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SolriNo.Client.Models.EarningSeries>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<SolriNo.Client.Models.EarningSeries> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances come only from the parameterized creator. It
                // builds the object with Period taken from args[0], and the library then assigns
                // the other properties through their setters. For example,
                // {"Period":"Q1","RealisedEarnings":5} gives Period "Q1" and RealisedEarnings 5,
                // while UnrealisedEarnings stays at the decimal default of 0.
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<SolriNo.Client.Models.EarningSeries> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<SolriNo.Client.Models.EarningSeries>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new SolriNo.Client.Models.EarningSeries { Period = (string)args[0] },
                    PropertyMetadataInitializer = _ => EarningSeriesPropInit(options),
                    ConstructorParameterMetadataInitializer = EarningSeriesCtorParamInit,
                    SerializeHandler = EarningSeriesSerializeHandler
                };
                // Combines the creator, the lazily invoked property initializer, the
                // constructor-parameter initializer and the serialize handler into one object type
                // info bound to these options.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<SolriNo.Client.Models.EarningSeries>(options, objectInfo);
                // Null means the type sets no number-handling override of its own, so the number
                // handling configured on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so a type info that came from the converter helper is also
            // marked as produced by this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Called through the PropertyMetadataInitializer delegate with the options captured in
        /// Create_EarningSeries. It returns one entry per serialized property: index 0 is Period,
        /// index 1 is UnrealisedEarnings and index 2 is RealisedEarnings.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EarningSeriesPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length 3 must equal the number of slots filled below. A larger array would leave
            // a null entry, and a smaller one would throw on assignment.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            // JsonPropertyName is null, so the JSON name is derived from PropertyName, subject to
            // any naming policy on the options. The getter and setter cast the untyped object back
            // to EarningSeries.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SolriNo.Client.Models.EarningSeries),
                Converter = null,
                Getter = static obj => ((SolriNo.Client.Models.EarningSeries)obj).Period,
                Setter = static (obj, value) => ((SolriNo.Client.Models.EarningSeries)obj).Period = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Period",
                JsonPropertyName = null
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marks Period as required, so deserializing JSON that lacks it throws a
            // JsonException. The property is also the only constructor argument and has no default
            // value.
            properties[0].IsRequired = true;
            // UnrealisedEarnings is not required. When it is absent from the JSON, the instance
            // keeps whatever value the object initializer leaves, which is 0 for decimal.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<decimal>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SolriNo.Client.Models.EarningSeries),
                Converter = null,
                Getter = static obj => ((SolriNo.Client.Models.EarningSeries)obj).UnrealisedEarnings,
                Setter = static (obj, value) => ((SolriNo.Client.Models.EarningSeries)obj).UnrealisedEarnings = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnrealisedEarnings",
                JsonPropertyName = null
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<decimal>(options, info1);
            // RealisedEarnings is described in the same way as UnrealisedEarnings, as an optional
            // decimal with no converter of its own.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<decimal>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SolriNo.Client.Models.EarningSeries),
                Converter = null,
                Getter = static obj => ((SolriNo.Client.Models.EarningSeries)obj).RealisedEarnings,
                Setter = static (obj, value) => ((SolriNo.Client.Models.EarningSeries)obj).RealisedEarnings = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RealisedEarnings",
                JsonPropertyName = null
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<decimal>(options, info2);
            // The array order here has no effect on the order in which
            // EarningSeriesSerializeHandler writes properties, because the handler writes its own
            // fixed sequence.
            return properties;
        }
        /// <summary>
        /// Writes an EarningSeries straight to the writer, without consulting the property
        /// metadata. The object always has three members, in the order Period, UnrealisedEarnings,
        /// RealisedEarnings.
        /// </summary>
        private void EarningSeriesSerializeHandler(System.Text.Json.Utf8JsonWriter writer, SolriNo.Client.Models.EarningSeries? value)
        {
            // A null instance becomes a JSON null literal rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // If Period is null, Utf8JsonWriter.WriteString writes a JSON null for the property,
            // so the key is still emitted.
            writer.WriteString(PropName_period, value.Period);
            // The decimals are written as JSON numbers. For example, an instance with Period "Q1",
            // UnrealisedEarnings 2.5 and RealisedEarnings 1 gives an object whose second and third
            // members are 2.5 and 1.
            writer.WriteNumber(PropName_unrealisedEarnings, value.UnrealisedEarnings);
            writer.WriteNumber(PropName_realisedEarnings, value.RealisedEarnings);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the single constructor argument. Position 0 must match the args[0] index used
        /// by the parameterized creator. The name lets the library bind the incoming Period
        /// property to this argument, and because no default value is declared, the value has to be
        /// supplied.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EarningSeriesCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Period",
                ParameterType = typeof(string),
                Position = 0
            }
        };

        /// <summary>
        /// Resolves the metadata through Options.GetTypeInfo on first access and casts it to the
        /// generic form. Later reads return the cached value without another lookup.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<IO.Swagger.Model.ReapInformationResponse> ReapInformationResponse
            => _ReapInformationResponse ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<IO.Swagger.Model.ReapInformationResponse>)Options.GetTypeInfo(typeof(IO.Swagger.Model.ReapInformationResponse));
        /// <summary>
        /// Produces the metadata for ReapInformationResponse. Every member is filled through the
        /// seven-argument constructor, and serialization can go through
        /// ReapInformationResponseSerializeHandler.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<IO.Swagger.Model.ReapInformationResponse> Create_ReapInformationResponse(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IO.Swagger.Model.ReapInformationResponse>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<IO.Swagger.Model.ReapInformationResponse> jsonTypeInfo))
            {
                // The creator casts args by position: DateTime? at 0, two double? values at 1 and
                // 2, bool? at 3 and three strings at 4 to 6. These indices must stay aligned with
                // the Position values in ReapInformationResponseCtorParamInit, or values would
                // land in the wrong constructor arguments or fail the cast.
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<IO.Swagger.Model.ReapInformationResponse> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<IO.Swagger.Model.ReapInformationResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new IO.Swagger.Model.ReapInformationResponse((System.DateTime?)args[0], (double?)args[1], (double?)args[2], (bool?)args[3], (string)args[4], (string)args[5], (string)args[6]),
                    PropertyMetadataInitializer = _ => ReapInformationResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ReapInformationResponseCtorParamInit,
                    SerializeHandler = ReapInformationResponseSerializeHandler
                };
                // Uses the same object-info path as EarningSeries. Only the creator, the property
                // list, the parameter list and the handler differ.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<IO.Swagger.Model.ReapInformationResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks the returned type info as belonging to this context on either branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists the seven properties in the same order as the constructor arguments. None is
        /// marked required, so any of them may be missing from the JSON.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReapInformationResponsePropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length 7 must match the seven slots filled below.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
            // IssuanceDate is a nullable DateTime. A JSON null or an absent property leaves it
            // without a value.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).IssuanceDate,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).IssuanceDate = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IssuanceDate",
                JsonPropertyName = null
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.DateTime?>(options, info0);
            // InterestRate and MonthlyInterestRate both use double?, so each accepts a JSON number
            // or null.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).InterestRate,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).InterestRate = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InterestRate",
                JsonPropertyName = null
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).MonthlyInterestRate,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).MonthlyInterestRate = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MonthlyInterestRate",
                JsonPropertyName = null
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info2);
            // RepaymentPaid is a nullable bool, which gives three states: true, false or no value.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).RepaymentPaid,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).RepaymentPaid = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepaymentPaid",
                JsonPropertyName = null
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info3);
            // InterestAccured, PrincipalRepaid and InterestRepaid are typed as strings, so JSON
            // numbers in these positions are not read as numbers by this metadata.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).InterestAccured,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).InterestAccured = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InterestAccured",
                JsonPropertyName = null
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).PrincipalRepaid,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).PrincipalRepaid = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PrincipalRepaid",
                JsonPropertyName = null
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IO.Swagger.Model.ReapInformationResponse),
                Converter = null,
                Getter = static obj => ((IO.Swagger.Model.ReapInformationResponse)obj).InterestRepaid,
                Setter = static (obj, value) => ((IO.Swagger.Model.ReapInformationResponse)obj).InterestRepaid = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InterestRepaid",
                JsonPropertyName = null
            };
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            // The constructor sets every member, so these setters matter only for paths that
            // assign properties after construction.
            return properties;
        }
        /// <summary>
        /// Writes a ReapInformationResponse directly. Nullable value-type members go through
        /// JsonSerializer with their own type info, while string members are written inline.
        /// </summary>
        private void ReapInformationResponseSerializeHandler(System.Text.Json.Utf8JsonWriter writer, IO.Swagger.Model.ReapInformationResponse? value)
        {
            // A null response becomes a JSON null literal.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // The property name is written first, and JsonSerializer.Serialize then writes only
            // the value. An IssuanceDate without a value becomes a JSON null.
            writer.WritePropertyName(PropName_issuanceDate);
            System.Text.Json.JsonSerializer.Serialize(writer, value.IssuanceDate, NullableDateTime);
            writer.WritePropertyName(PropName_interestRate);
            // Both rate fields reuse the same nullable double type info, so an empty InterestRate
            // or MonthlyInterestRate is written as null.
            System.Text.Json.JsonSerializer.Serialize(writer, value.InterestRate, NullableDouble);
            writer.WritePropertyName(PropName_monthlyInterestRate);
            System.Text.Json.JsonSerializer.Serialize(writer, value.MonthlyInterestRate, NullableDouble);
            writer.WritePropertyName(PropName_repaymentPaid);
            // RepaymentPaid is written as true, false or null, depending on its nullable state.
            System.Text.Json.JsonSerializer.Serialize(writer, value.RepaymentPaid, NullableBoolean);
            // The string members need no type info. A null string is written as a JSON null under
            // the same key.
            writer.WriteString(PropName_interestAccured, value.InterestAccured);
            writer.WriteString(PropName_principalRepaid, value.PrincipalRepaid);
            writer.WriteString(PropName_interestRepaid, value.InterestRepaid);
            // The resulting object always has seven members, in the order shown, whether or not
            // their values are null.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Each argument declares a null default, so a constructor argument whose JSON property is
        /// missing receives null. The lower-camel names are bound to the incoming property names,
        /// which System.Text.Json matches case-insensitively. For example, {"InterestRate":0.05}
        /// gives args of [null, 0.05, null, null, null, null, null].
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ReapInformationResponseCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "issuanceDate",
                ParameterType = typeof(System.DateTime?),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "interestRate",
                ParameterType = typeof(double?),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "monthlyInterestRate",
                ParameterType = typeof(double?),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "repaymentPaid",
                ParameterType = typeof(bool?),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "interestAccured",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "principalRepaid",
                ParameterType = typeof(string),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "interestRepaid",
                ParameterType = typeof(string),
                Position = 6,
                HasDefaultValue = true,
                DefaultValue = null
            }
        };
        /// <summary>
        /// Cached access to the metadata for a dictionary with string keys and object values,
        /// resolved once through Options.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, object?>> DictionaryStringObject
            => _DictionaryStringObject ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, object?>>)Options.GetTypeInfo(typeof(System.Collections.Generic.Dictionary<string, object?>));
        /// <summary>
        /// Builds dictionary metadata whose instances come from a parameterless constructor.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, object?>> Create_DictionaryStringObject(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.Dictionary<string, object?>>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, object?>> jsonTypeInfo))
            {
                // No direct serialize handler is given. The values are typed as object, so each
                // value's JSON shape depends on its runtime type, and serialization goes through
                // the converter built for this type info.
                System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<System.Collections.Generic.Dictionary<string, object?>> collectionInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<System.Collections.Generic.Dictionary<string, object?>>
                {
                    ObjectCreator = static () => new System.Collections.Generic.Dictionary<string, object?>(),
                    SerializeHandler = null
                };
                // CreateDictionaryInfo takes the dictionary, key and value types, with string keys
                // becoming JSON property names.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<System.Collections.Generic.Dictionary<string, object?>, string, object?>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks the dictionary type info as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Cached access to the metadata for a string-to-nullable-string dictionary.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, string?>> DictionaryStringString
            => _DictionaryStringString ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, string?>>)Options.GetTypeInfo(typeof(System.Collections.Generic.Dictionary<string, string?>));
        /// <summary>
        /// Same pattern as the object-valued dictionary, except that a direct serialize handler is
        /// supplied.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, string?>> Create_DictionaryStringString(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.Dictionary<string, string?>>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.Dictionary<string, string?>> jsonTypeInfo))
            {
                // Deserialization starts from an empty dictionary and adds each JSON property as
                // an entry.
                System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<System.Collections.Generic.Dictionary<string, string?>> collectionInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<System.Collections.Generic.Dictionary<string, string?>>
                {
                    ObjectCreator = static () => new System.Collections.Generic.Dictionary<string, string?>(),
                    SerializeHandler = DictionaryStringStringSerializeHandler
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<System.Collections.Generic.Dictionary<string, string?>, string, string?>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks the type info as coming from this context on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a string dictionary directly as one flat JSON object, with each key becoming a
        /// property name.
        /// </summary>
        private void DictionaryStringStringSerializeHandler(System.Text.Json.Utf8JsonWriter writer, System.Collections.Generic.Dictionary<string, string?>? value)
        {
            // A null dictionary becomes a JSON null literal, while an empty dictionary becomes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Entries are written in the dictionary's enumeration order. A null value is written
            // as a JSON null under its key. For example, { "a": "x", "b": null } gives an object
            // with a member a set to "x" and a member b set to null.
            foreach(System.Collections.Generic.KeyValuePair<string, string?> keyValue in value)
            {
                writer.WriteString(keyValue.Key, keyValue.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached access to metadata for a sequence of chart data points over EarningSeries,
        /// resolved through Options on first use and reused afterwards.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.IEnumerable<ApexCharts.IDataPoint<SolriNo.Client.Models.EarningSeries>>> IEnumerableIDataPointEarningSeries
    => _IEnumerableIDataPointEarningSeries ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.IEnumerable<ApexCharts.IDataPoint<SolriNo.Client.Models.EarningSeries>>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IEnumerable<ApexCharts.IDataPoint<SolriNo.Client.Models.EarningSeries>>));
    }
}
