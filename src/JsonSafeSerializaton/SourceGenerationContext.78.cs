/*
 * Supplies System.Text.Json source-generated metadata and direct writers for three Segment models
 * (a screen request, a track request and traits) as part of a partial serializer context, plus
 * cached accessors for resolved type info. Each Create_ method builds a JsonTypeInfo. Unless the
 * options supply a custom converter for the type, it registers a parameterless constructor, a lazy
 * property initializer and a serialize handler. The PropInit methods describe each member's
 * getter, setter and JSON name, while the SerializeHandler methods write an instance straight to a
 * Utf8JsonWriter in a fixed property order. The public accessors ask Options for the type info
 * once and cache it in a backing field.
 */
#pragma warning disable 1591
#pragma warning disable IDE1006

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::ApexCharts;
    using global::Calbelor.Proxy.Api;
    using global::SolriNo.Client.ExternalServices.SegmentApi.Models;
    using global::SolriNo.Client.Models;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    
    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns metadata for SegmentScreenRequest bound to the given options. Whichever branch
        /// runs, the result is stamped with this context as its originating resolver before it is
        /// returned.
        /// </summary>
        private JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest> Create_SegmentScreenRequest(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest> objectInfo;
            // If the options hold a custom converter for this type, that converter's metadata is
            // used as is, and none of the property or handler wiring below applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest>(options, out objectInfo))
            {
                // The object is created through its parameterless constructor and has no
                // constructor-parameter metadata, so deserialization fills members through the
                // setters from SegmentScreenRequestPropInit.
                var objectInfoValues = new JsonObjectInfoValues<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest>()
                {
                    ObjectCreator = static () => new global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SegmentScreenRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SegmentScreenRequestSerializeHandler
                };

                objectInfo = JsonMetadataServices.CreateObjectInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest>(options, objectInfoValues);
                // Null means the type takes whatever number handling the options define.
                objectInfo.NumberHandling = null;
            }

            // This is set on both branches, so converter-based metadata is also attributed to this
            // context.
            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Returns one JsonPropertyInfo per serialized member. The indexes 0 to 2 follow the same
        /// order the serialize handler writes: Name, Timestamp, Properties.
        /// </summary>
        private static JsonPropertyInfo[] SegmentScreenRequestPropInit(JsonSerializerOptions options)
        {
            // The array length must match the number of infos filled below, because any slot left
            // unfilled would stay null.
            var properties = new JsonPropertyInfo[3];

            // Name has no custom converter and HasJsonInclude set. Its JSON name is fixed to name,
            // so a naming policy in the options does not rename it.
            var info0 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest)obj).Name,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Timestamp is a DateTime value. With no converter given, it uses the options' default
            // DateTime handling.
            var info1 = new JsonPropertyInfoValues<global::System.DateTime>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest)obj).Timestamp,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest)obj).Timestamp = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = "timestamp"
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info1);

            // Properties is a string-keyed dictionary whose values are typed only as object.
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, object>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest)obj).Properties,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest)obj).Properties = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Properties",
                JsonPropertyName = "properties"
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, object>>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes a SegmentScreenRequest directly under the PropName_ names, without consulting the
        /// property metadata. A null request becomes the JSON literal null.
        /// </summary>
        private void SegmentScreenRequestSerializeHandler(Utf8JsonWriter writer, global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A null Name is written as JSON null rather than omitted, since this overload accepts
            // a nullable string.
            writer.WriteString(PropName_name, value.Name);
            // The DateTime overload writes an ISO 8601 string. A Utc value ends in Z, a Local
            // value carries its offset, and an Unspecified value has no suffix.
            writer.WriteString(PropName_timestamp, value.Timestamp);

            // The name goes first because the dictionary is handed to the general serializer,
            // which writes only a value at the writer's current position.
            writer.WritePropertyName(PropName_properties);
            // DictionaryStringObject is this context's type info for Dictionary<string, object>. A
            // null dictionary comes out as JSON null.
            JsonSerializer.Serialize(writer, value.Properties, DictionaryStringObject);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches SegmentTrackRequest metadata. The first read asks Options for
        /// the type and casts the result, and later reads return the backing field.
        /// </summary>
        public JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest> SegmentTrackRequest =>
            _SegmentTrackRequest ?? (_SegmentTrackRequest = (JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest>)Options.GetTypeInfo(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)));

        /// <summary>
        /// Built the same way as Create_SegmentScreenRequest, but wired to the track request's
        /// property initializer and writer.
        /// </summary>
        private JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest> Create_SegmentTrackRequest(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest> objectInfo;
            // A custom converter registered in the options again takes precedence over the
            // generated wiring.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest>(options, out objectInfo))
            {
                var objectInfoValues = new JsonObjectInfoValues<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest>()
                {
                    ObjectCreator = static () => new global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SegmentTrackRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SegmentTrackRequestSerializeHandler
                };

                objectInfo = JsonMetadataServices.CreateObjectInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest>(options, objectInfoValues);
                objectInfo.NumberHandling = null;
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Holds four members in write order: event, properties, context, timestamp.
        /// </summary>
        private static JsonPropertyInfo[] SegmentTrackRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            // Unlike the screen request, these members have no fixed JSON name and no JsonInclude.
            // Their JSON names therefore come from the member names as shaped by any naming policy
            // in the options. The @ prefix only lets C# use the keyword event as a member name.
            var info0 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).@event,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).@event = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "event",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, object>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).properties,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).properties = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "properties",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, object>>(options, info1);

            // context is a nested SegmentContext object, read and written through that type's own
            // metadata.
            var info2 = new JsonPropertyInfoValues<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentContext>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).context,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).context = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "context",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentContext>(options, info2);

            // timestamp has the same DateTime handling as the screen request's Timestamp, but
            // without a fixed JSON name.
            var info3 = new JsonPropertyInfoValues<global::System.DateTime>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).timestamp,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest)obj).timestamp = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "timestamp",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes event, properties, context and timestamp in that order. A null request writes
        /// JSON null.
        /// </summary>
        private void SegmentTrackRequestSerializeHandler(Utf8JsonWriter writer, global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // @event is the member named event, and a null value writes JSON null.
            writer.WriteString(PropName_event, value.@event);

            writer.WritePropertyName(PropName_properties);
            // The dictionary is written the same way as in the screen request.
            JsonSerializer.Serialize(writer, value.properties, DictionaryStringObject);

            // The property name is written first, and the SegmentContext writer is then called
            // directly in the same pass instead of going back through JsonSerializer.
            writer.WritePropertyName(PropName_context);
            SegmentContextSerializeHandler(writer, value.context);
            // timestamp comes last here, whereas the screen request writes it second.
            writer.WriteString(PropName_timestamp, value.timestamp);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for SegmentTraits metadata, resolved through Options on first read and
        /// then kept in _SegmentTraits.
        /// </summary>
        public JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits> SegmentTraits =>
            _SegmentTraits ?? (_SegmentTraits = (JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits>)Options.GetTypeInfo(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)));

        /// <summary>
        /// Builds SegmentTraits metadata the same way as the request types, with the converter
        /// check first and this context set as originating resolver.
        /// </summary>
        private JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits> Create_SegmentTraits(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits> objectInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits>(options, out objectInfo))
            {
                var objectInfoValues = new JsonObjectInfoValues<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits>()
                {
                    ObjectCreator = static () => new global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SegmentTraitsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SegmentTraitsSerializeHandler
                };

                objectInfo = JsonMetadataServices.CreateObjectInfo<global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits>(options, objectInfoValues);
                objectInfo.NumberHandling = null;
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Holds three string members, email, name and industry. Each has no fixed JSON name, so
        /// its JSON name comes from the member name.
        /// </summary>
        private static JsonPropertyInfo[] SegmentTraitsPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)obj).email,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)obj).email = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "email",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)obj).name,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)obj).name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "name",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            var info2 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits),
                Converter = null,
                Getter = static obj => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)obj).industry,
                Setter = static (obj, value) => ((global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits)obj).industry = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "industry",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes the three trait strings. Each null string becomes JSON null, so every non-null
        /// traits object carries all three keys.
        /// </summary>
        private void SegmentTraitsSerializeHandler(Utf8JsonWriter writer, global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTraits? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_email, value.email);
            writer.WriteString(PropName_name, value.name);
            writer.WriteString(PropName_industry, value.industry);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for EarningSeries metadata, resolved through Options on first read and
        /// then stored in _EarningSeries.
        /// </summary>
        public JsonTypeInfo<global::SolriNo.Client.Models.EarningSeries> EarningSeries =>
            _EarningSeries ?? (_EarningSeries = (JsonTypeInfo<global::SolriNo.Client.Models.EarningSeries>)Options.GetTypeInfo(typeof(global::SolriNo.Client.Models.EarningSeries)));
    }
}
#pragma warning restore 1591
