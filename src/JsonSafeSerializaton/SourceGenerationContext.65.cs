#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
namespace SolriNo.Client.JsonSafeSerializaton
{
    using System;
    using global::System.Text.Json.Serialization;
    using Calbelor.Proxy.Api;
    using Calbelor.Proxy;
    using SolriNo.Client;
    using SolriNo.Client.Models;
    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using System.Net.Http.Headers;

    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lists the six constructor parameters of FundingAccountResponse in positional order. Each
        /// has a null default, so a payload that carries only "last4" still constructs an object,
        /// with provider, type, kycStatus, amlStatus and isAcredited all null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FundingAccountResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name is matched against the incoming JSON property, and Position is the index
                // into the args array a creator reads. Reordering entries without changing the
                // creator's casts would bind values to the wrong parameters.
                Name = "last4",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "provider",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "type",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "kycStatus",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "amlStatus",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "isAcredited",
                ParameterType = typeof(bool?),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = default(bool?),
            },
        };
        /// <summary>
        /// Typed metadata for IDVerificationRequest, resolved through Options so that any
        /// options-level configuration takes part in building it.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.IDVerificationRequest> IDVerificationRequest
        {
            // The ??= caches the first result in _IDVerificationRequest, so later reads skip
            // GetTypeInfo. The operator is not atomic, so two threads reading it for the first
            // time may both call GetTypeInfo, and the last assignment is kept.
            get => _IDVerificationRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.IDVerificationRequest>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest));
        }

        /// <summary>
        /// Builds IDVerificationRequest metadata for the given options. Whichever branch runs, the
        /// result is tagged with this context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.IDVerificationRequest> Create_IDVerificationRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, its out value is used as is, and the object tables
            // below are never built for these options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.IDVerificationRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.IDVerificationRequest> jsonTypeInfo))
            {
                // Bundles the creator, the property table, the constructor-parameter table and the
                // direct writer that together describe one object type.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.IDVerificationRequest> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.IDVerificationRequest>
                {
                    // With ObjectCreator null there is no parameterless path, so this metadata
                    // builds instances only through the one-argument constructor. args[0] holds
                    // the value bound to "idPhoto", which is declared at position 0 in
                    // IDVerificationRequestCtorParamInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.IDVerificationRequest((byte[])args[0]),
                    PropertyMetadataInitializer = _ => IDVerificationRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = IDVerificationRequestCtorParamInit,
                    SerializeHandler = IDVerificationRequestSerializeHandler
                };

                // The property initializer lambda captures the options passed to this method, so
                // the property infos are built against the same options as the type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.IDVerificationRequest>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after the if, so the tag also applies to info returned by the helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns a one-element array because IDVerificationRequest has a single serialized
        /// property. The array size must equal the number of slots filled below, or a null entry is
        /// left behind.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IDVerificationRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // Describes IdPhoto as a byte array. With Converter null, the options supply the
            // byte[] converter, which by default reads and writes Base64 text.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                // Marks IdPhoto as a public, non-virtual property. JsonPropertyName is null, so
                // the CLR name "IdPhoto" is the base name, and any naming policy in the options is
                // applied to it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.IDVerificationRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.IDVerificationRequest)obj).IdPhoto,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.IDVerificationRequest)obj).IdPhoto = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdPhoto",
                JsonPropertyName = null
            };

            // Turns the description into a JsonPropertyInfo<byte[]> bound to the same options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes an IDVerificationRequest straight to the writer without walking the property
        /// table. A property added to IDVerificationRequestPropInit must also be written here to
        /// appear in output produced by this handler.
        /// </summary>
        private void IDVerificationRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Calbelor.Proxy.Api.IDVerificationRequest? value)
        {
            // A null instance becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Opens the object; every Write call up to WriteEndObject becomes a member of it.
            writer.WriteStartObject();
            // IdPhoto is encoded as Base64 under the name held in PropName_idPhoto. A null array
            // converts to an empty span, so it is written as "" rather than null.
            writer.WriteBase64String(PropName_idPhoto, value.IdPhoto);
            writer.WriteEndObject();
        }

        /// <summary>
        /// One parameter, "idPhoto", at position 0 with a null default, so a payload without that
        /// property constructs an object whose IdPhoto is null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IDVerificationRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "idPhoto",
                ParameterType = typeof(byte[]),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(byte[]),
            },
        };

        /// <summary>
        /// Typed metadata for InvestmentRequest, following the same lookup pattern as
        /// IDVerificationRequest.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentRequest> InvestmentRequest
        {
            // Caches the first lookup in _InvestmentRequest. Every later read returns the same
            // instance, as long as the field is never reset.
            get => _InvestmentRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentRequest>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.InvestmentRequest));
        }
        /// <summary>
        /// Builds InvestmentRequest metadata. It has the same structure as
        /// Create_IDVerificationRequest, but with a two-argument constructor.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentRequest> Create_InvestmentRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result skips the tables below entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.InvestmentRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentRequest> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.InvestmentRequest> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.InvestmentRequest>
                {
                    // args[0] is cast to string and args[1] to double?, matching positions 0 and 1
                    // in InvestmentRequestCtorParamInit. A missing "amount" arrives as the null
                    // default, so the double? cast still succeeds.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.InvestmentRequest((string)args[0], (double?)args[1]),
                    PropertyMetadataInitializer = _ => InvestmentRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = InvestmentRequestCtorParamInit,
                    SerializeHandler = InvestmentRequestSerializeHandler
                };

                // Combines the options with the tables into the final object metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.InvestmentRequest>(options, objectInfo);
                // Null defers number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Applies to both branches, so helper-supplied info is tagged as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Two entries: ProjectId at index 0 and Amount at index 1. This order matches the order in
        /// which InvestmentRequestSerializeHandler writes them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InvestmentRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must stay equal to the number of slots assigned below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // ProjectId is a string. With no converter set here, the options' string converter
            // handles it.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentRequest)obj).ProjectId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentRequest)obj).ProjectId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectId",
                JsonPropertyName = null
            };

            // Stores the ProjectId info in slot 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Amount is a nullable double, so a JSON null reads back as null instead of failing,
            // as it would for a plain double.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                // Same public, non-virtual property shape as ProjectId. The getter and setter cast
                // the object to InvestmentRequest before reading or writing Amount.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentRequest),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentRequest)obj).Amount,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentRequest)obj).Amount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Amount",
                JsonPropertyName = null
            };

            // Stores the Amount info in slot 1, completing the table.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes ProjectId and then Amount. This call order fixes the key order of the output
        /// object.
        /// </summary>
        private void InvestmentRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Calbelor.Proxy.Api.InvestmentRequest? value)
        {
            // Null input writes the null literal and returns before any object is opened.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // WriteString emits JSON null when ProjectId is null, so the key is always present.
            writer.WriteString(PropName_projectId, value.ProjectId);
            // The name is written on its own because the value is serialized separately on the
            // next line.
            writer.WritePropertyName(PropName_amount);
            // Goes through the NullableDouble metadata, so an Amount of 250.5 is written as 250.5
            // and a missing one as null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Amount, NullableDouble);
            // Closes the object opened at WriteStartObject.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Parameters projectId and amount, at positions 0 and 1, both defaulting to null. An empty
        /// {} therefore deserializes to an InvestmentRequest with both values null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] InvestmentRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "projectId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "amount",
                ParameterType = typeof(double?),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(double?),
            },
        };

        /// <summary>
        /// Typed metadata for InvestmentResponse, resolved through the options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentResponse> InvestmentResponse
        {
            // Cached in _InvestmentResponse after the first lookup.
            get => _InvestmentResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.InvestmentResponse));
        }

        /// <summary>
        /// Builds InvestmentResponse metadata around a five-argument constructor.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentResponse> Create_InvestmentResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Helper-supplied info short-circuits the table-based construction.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.InvestmentResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.InvestmentResponse> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.InvestmentResponse> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.InvestmentResponse>
                {
                    // The casts follow Position order: DateTime? date, string projectId, double?
                    // amount, string status, string reference. Swapping two entries in
                    // InvestmentResponseCtorParamInit without changing these indices would feed,
                    // for example, status text into the reference slot.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.InvestmentResponse((global::System.DateTime?)args[0], (string)args[1], (double?)args[2], (string)args[3], (string)args[4]),
                    PropertyMetadataInitializer = _ => InvestmentResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = InvestmentResponseCtorParamInit,
                    SerializeHandler = InvestmentResponseSerializeHandler
                };

                // The property initializer captures options, so all five property infos share
                // them.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.InvestmentResponse>(options, objectInfo);
                // Number handling is inherited from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the result with this context whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the tagged metadata to the caller that passed in the options.
            return jsonTypeInfo;
        }
        /// <summary>
        /// Five entries, filled in the same order as the serialize handler writes them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InvestmentResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the five assignments below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // Date is a nullable DateTime. The options' converter handles it, and by default that
            // converter reads and writes ISO 8601 text.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Date,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Date = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Date",
                JsonPropertyName = null
            };

            // Slot 0 holds Date.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info0);

            // ProjectId uses the string converter from the options.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).ProjectId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).ProjectId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectId",
                JsonPropertyName = null
            };

            // Slot 1 holds ProjectId.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Amount accepts JSON null as well as numbers.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Amount,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Amount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Amount",
                JsonPropertyName = null
            };

            // Slot 2 holds Amount.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info2);

            // Status is a plain string property with a public setter.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Status,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Status = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null
            };

            // Slot 3 holds Status.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            // Reference is the last string property.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.InvestmentResponse),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Reference,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.InvestmentResponse)obj).Reference = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Reference",
                JsonPropertyName = null
            };

            // Slot 4 holds Reference, completing the table.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // Returns the completed five-entry table.
            return properties;
        }

        /// <summary>
        /// Writes date, projectId, amount, status and reference, in that order, into one object.
        /// </summary>
        private void InvestmentResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Calbelor.Proxy.Api.InvestmentResponse? value)
        {
            // A null response is written as the JSON literal null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Date's name is written first because its value goes through separate metadata.
            writer.WritePropertyName(PropName_date);
            // NullableDateTime writes either null or a date string, for example in ISO 8601 form.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Date, NullableDateTime);
            // A null ProjectId is written as JSON null.
            writer.WriteString(PropName_projectId, value.ProjectId);
            writer.WritePropertyName(PropName_amount);
            // Uses the same NullableDouble path as InvestmentRequest, producing a number or null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Amount, NullableDouble);
            // Status and Reference, on this line and the next, are written as strings or as JSON
            // null.
            writer.WriteString(PropName_status, value.Status);
            writer.WriteString(PropName_reference, value.Reference);
            // Ends the object after all five members.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Five parameters at positions 0 to 4, matching the args indices in
        /// Create_InvestmentResponse. Each defaults to null, so {} yields an InvestmentResponse
        /// whose five values are all null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] InvestmentResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "date",
                ParameterType = typeof(global::System.DateTime?),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(global::System.DateTime?),
            },
            new()
            {
                Name = "projectId",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "amount",
                ParameterType = typeof(double?),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(double?),
            },
            new()
            {
                Name = "status",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "reference",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
        };

        /// <summary>
        /// Typed metadata for LinkAccountRequest, resolved through the options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.LinkAccountRequest> LinkAccountRequest
        {
            // Cached in _LinkAccountRequest after the first lookup.
            get => _LinkAccountRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.LinkAccountRequest>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest));
        }

        /// <summary>
        /// Builds LinkAccountRequest metadata around a one-string constructor.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.LinkAccountRequest> Create_LinkAccountRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result from the helper skips the table-based path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.LinkAccountRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Calbelor.Proxy.Api.LinkAccountRequest> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.LinkAccountRequest> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Calbelor.Proxy.Api.LinkAccountRequest>
                {
                    // No parameterless creation. args[0] is cast to string and passed as the only
                    // constructor argument.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.LinkAccountRequest((string)args[0]),
                    PropertyMetadataInitializer = _ => LinkAccountRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = LinkAccountRequestCtorParamInit,
                    SerializeHandler = LinkAccountRequestSerializeHandler
                };

                // Combines the options with the LinkAccountRequest tables.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.LinkAccountRequest>(options, objectInfo);
                // Null defers number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Applies to both branches before the info is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
