/*
 * Supplies JSON metadata and direct-write routines for several request and response models, as
 * part of a serializer context. Each public type-info property caches its result on first read.
 * That first read goes through Options.GetTypeInfo to the matching Create_ method. The Create_
 * method wires three pieces together: a property table (PropInit), a constructor-parameter table
 * (CtorParamInit) and a serialize handler, unless a converter registered at runtime takes
 * precedence. The serialize handlers write keys from the shared PropName_ fields in a fixed order.
 * Deserialization builds each object through its parameterized constructor, so each creator's
 * argument positions must match its parameter table.
 */
#pragma warning disable
namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Globalization;
    using global::System.IO;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    // Output is compact (WriteIndented false), and CLR property names become camelCase keys by
    // default. The JsonSerializable list names the root types this context is registered to
    // handle; types reachable from them are resolved through the same context.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::ApexCharts.Chart))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "8.0.11.1707")]
    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Writes a SetFinancialInformationRequest straight to the writer without reflection. A
        // null instance becomes a single JSON null. Otherwise the handler writes an object with
        // three keys in a fixed order. Every nullable field is always written, never skipped, so a
        // missing value appears as null. For example, HouseholdNetWorth null, AnnualIncome 50000
        // and CrowfundedSpend 1.5 yield
        // {"householdNetWorth":null,"annualIncome":50000,"crowfundedSpend":1.5}.
        private void SetFinancialInformationRequestSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.SetFinancialInformationRequest? value)
        {
            // The null check has to come before WriteStartObject; otherwise a half-open object
            // would be left on the writer.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The nullable long goes through JsonSerializer with the NullableInt64 type info. That
            // call writes either the number or null, and it uses this context's metadata rather
            // than a runtime lookup.
            writer.WritePropertyName(PropName_householdNetWorth);
            JsonSerializer.Serialize(writer, value.HouseholdNetWorth, NullableInt64);

            writer.WritePropertyName(PropName_annualIncome);
            JsonSerializer.Serialize(writer, value.AnnualIncome, NullableInt64);

            writer.WritePropertyName(PropName_crowfundedSpend);
            // CrowfundedSpend uses the NullableDouble type info, so its value is written as a JSON
            // number or null, not as an integer.
            JsonSerializer.Serialize(writer, value.CrowfundedSpend, NullableDouble);

            // Closes the object opened above; every non-null path must reach this call to keep the
            // writer's depth balanced.
            writer.WriteEndObject();
        }

        // Describes the three constructor parameters used when reading JSON. Each Name is matched
        // against incoming property names to place a value at its Position in the argument array.
        // HasDefaultValue true with DefaultValue null lets any of the three be absent: for
        // example, {"annualIncome":10} builds the object with nulls at positions 0 and 2.
        private static JsonParameterInfoValues[] SetFinancialInformationRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Positions must follow the constructor's parameter order; swapping two entries
                // would feed a value into the wrong argument slot.
                Name = "householdNetWorth",
                ParameterType = typeof(long?),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "annualIncome",
                ParameterType = typeof(long?),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "crowfundedSpend",
                ParameterType = typeof(double?),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null
            }
        };

        // Lazily resolves and caches the SpareChangeAccountResponse metadata. The first read asks
        // Options.GetTypeInfo, which routes back to this context's Create_ method, and stores the
        // result in the backing field. Later reads return the cached instance through ??=. The
        // cast is sound because the requested Type is the same as the generic argument.
        public JsonTypeInfo<global::Calbelor.Proxy.Api.SpareChangeAccountResponse> SpareChangeAccountResponse => _SpareChangeAccountResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.SpareChangeAccountResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse));

        // Builds the SpareChangeAccountResponse metadata against the given options. If the options
        // carry a converter for this type registered at runtime, that converter's type info is
        // used and none of the object wiring below applies. Either way, the result is stamped with
        // this context as its originating resolver.
        private JsonTypeInfo<global::Calbelor.Proxy.Api.SpareChangeAccountResponse> Create_SpareChangeAccountResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.SpareChangeAccountResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.SpareChangeAccountResponse> jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.SpareChangeAccountResponse> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.SpareChangeAccountResponse>
                {
                    // ObjectCreator is null, so the type is never built through a parameterless
                    // constructor. Instances come only from the parameterized creator, which casts
                    // each slot of args by position. args[2] must hold a bool? and args[5] a
                    // double?, matching "enabled" at Position 2 and "roundupAmount" at Position 5
                    // in the parameter table.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.SpareChangeAccountResponse((string)args[0], (string)args[1], (bool?)args[2], (string)args[3], (string)args[4], (double?)args[5], (string)args[6], (string)args[7], (string)args[8]),
                    PropertyMetadataInitializer = _ => SpareChangeAccountResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = SpareChangeAccountResponseCtorParamInit,
                    SerializeHandler = SpareChangeAccountResponseSerializeHandler
                };

                // Combines the creator, both tables and the fast-path handler into one object type
                // info tied to options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.SpareChangeAccountResponse>(options, objectInfo);
                // A null NumberHandling leaves number reading and writing to the options' global
                // setting, with no per-type override.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the metadata; this runs on both branches, so
            // custom-converter results are stamped as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Builds one property entry per model member, nine in all, matching the array size. Each
        // entry has a typed getter and setter that cast the boxed object to
        // SpareChangeAccountResponse. During reading, the serializer pairs these properties with
        // the constructor parameters by name, ignoring case, so "AccountName" pairs with
        // "accountName".
        private static JsonPropertyInfo[] SpareChangeAccountResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[9];

            // PropertyName holds the CLR name. Because JsonPropertyName is null, the JSON key
            // comes from the camelCase policy, so AccountName is read and written as
            // "accountName". Converter null selects the default string converter from options.
            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).AccountName,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).AccountName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AccountName",
                JsonPropertyName = null
            };

            // CreatePropertyInfo binds the entry to options; the array slot fixes the member's
            // place in the property list.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<string?> info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).BankName,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).BankName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BankName",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // A nullable bool member. The bool? value type makes the default converter accept
            // true, false or null.
            JsonPropertyInfoValues<bool?> info2 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Enabled,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Enabled",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string?> info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Id,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Under camelCase only the first letter is lowered, so Last4 maps to the key "last4",
            // which matches the parameter name at Position 4.
            JsonPropertyInfoValues<string?> info4 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Last4,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Last4 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Last4",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // RoundupAmount is a double?. With NumberHandling default, it follows the options'
            // number setting, as the object-level null does.
            JsonPropertyInfoValues<double?> info5 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).RoundupAmount,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).RoundupAmount = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RoundupAmount",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            JsonPropertyInfoValues<string?> info6 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Type,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // SubType becomes "subType", the same spelling as the constructor parameter at
            // Position 7.
            JsonPropertyInfoValues<string?> info7 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).SubType,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).SubType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SubType",
                JsonPropertyName = null
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // The last entry fills index 8; adding a member means growing the array, the creator's
            // argument list and the parameter table together.
            JsonPropertyInfoValues<string?> info8 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.SpareChangeAccountResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).AccountStatus,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.SpareChangeAccountResponse)obj).AccountStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AccountStatus",
                JsonPropertyName = null
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            return properties;
        }

        // Writes a SpareChangeAccountResponse directly. A null instance becomes JSON null.
        // Otherwise the handler writes the nine keys in declaration order: strings through
        // WriteString, and the nullable bool and double through JsonSerializer with their type
        // infos. Every key is always present, so a model with only Id set still writes the other
        // eight keys, as null.
        private void SpareChangeAccountResponseSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.SpareChangeAccountResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString with a null string writes a JSON null for that key rather than omitting
            // it.
            writer.WriteString(PropName_accountName, value.AccountName);
            writer.WriteString(PropName_bankName, value.BankName);

            // The key is written first, then the value through the NullableBoolean type info,
            // which emits true, false or null.
            writer.WritePropertyName(PropName_enabled);
            JsonSerializer.Serialize(writer, value.Enabled, NullableBoolean);

            writer.WriteString(PropName_id, value.Id);
            writer.WriteString(PropName_last4, value.Last4);

            // RoundupAmount goes through NullableDouble, so a value such as 0.25 is written as a
            // number and a missing one as null.
            writer.WritePropertyName(PropName_roundupAmount);
            JsonSerializer.Serialize(writer, value.RoundupAmount, NullableDouble);

            writer.WriteString(PropName_type, value.Type);
            writer.WriteString(PropName_subType, value.SubType);
            writer.WriteString(PropName_accountStatus, value.AccountStatus);

            // Closes the object; the key order above is the order readers will see.
            writer.WriteEndObject();
        }

        // Nine constructor parameters, each optional with a null default, so a JSON object missing
        // any of them still builds. Positions 0 through 8 follow the argument order the creator
        // casts, from accountName to accountStatus.
        private static JsonParameterInfoValues[] SpareChangeAccountResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "accountName",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "bankName",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "enabled",
                ParameterType = typeof(bool?),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "id",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "last4",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "roundupAmount",
                ParameterType = typeof(double?),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "type",
                ParameterType = typeof(string),
                Position = 6,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "subType",
                ParameterType = typeof(string),
                Position = 7,
                HasDefaultValue = true,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "accountStatus",
                ParameterType = typeof(string),
                Position = 8,
                HasDefaultValue = true,
                DefaultValue = null
            }
        };

        // Lazily resolves and caches Survey metadata, using the same ??= pattern and
        // Options.GetTypeInfo round trip as the property above.
        public JsonTypeInfo<global::Calbelor.Proxy.Api.Survey> Survey => _Survey ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.Survey>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.Survey));

        // Builds Survey metadata with the same flow as Create_SpareChangeAccountResponse. A
        // converter registered at runtime wins; otherwise the Survey tables and handler are wired
        // into object info. The result is stamped with this context either way.
        private JsonTypeInfo<global::Calbelor.Proxy.Api.Survey> Create_Survey(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.Survey>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.Survey> jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.Survey> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.Survey>
                {
                    // No parameterless creation. The six-argument creator casts args[3] to a list
                    // of survey questions and args[4] and args[5] to DateTime?, so
                    // SurveyCtorParamInit must list its parameters in that same order.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.Survey((string)args[0], (string)args[1], (string)args[2], (global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>)args[3], (global::System.DateTime?)args[4], (global::System.DateTime?)args[5]),
                    PropertyMetadataInitializer = _ => SurveyPropInit(options),
                    ConstructorParameterMetadataInitializer = SurveyCtorParamInit,
                    SerializeHandler = SurveySerializeHandler
                };

                // Object info is built against options, so the deferred SurveyPropInit call uses
                // the same settings.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.Survey>(options, objectInfo);
                // Survey sets no per-type number override; the options' setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the Survey metadata before
            // returning it to the caller or cache.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
