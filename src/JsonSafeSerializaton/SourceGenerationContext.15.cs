/*
 * Supplies System.Text.Json serialization metadata and direct writers for several ApexCharts
 * option types, as one part of a partial JsonSerializerContext. Each public property caches a
 * JsonTypeInfo that it gets from Options. Each Create_ method builds that info unless a runtime
 * custom converter already supplies one. Each PropInit method lists the getters and setters that
 * reading and metadata-driven writing go through. The SerializeHandler methods write an object
 * straight to a Utf8JsonWriter, using shared PropName_ fields for property names and calling one
 * another for nested objects.
 */
#pragma warning disable CS8618

namespace SolriNo.Client.JsonSafeSerializaton
{
    using Calbelor.Proxy.Api;
    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using ApexCharts;
    using SolriNo.Client.Models;

    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a DataLabelsBackground as a JSON object by hand, in a fixed property order,
        /// without looking up per-property metadata; callers must already have positioned the
        /// writer where a value is expected.
        /// </summary>
        private void DataLabelsBackgroundSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.DataLabelsBackground? value)
        {
            // A null instance becomes the JSON literal null instead of an empty object, so the
            // caller's property or array slot still gets exactly one value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every Write call from here to WriteEndObject must stay balanced; an early return
            // between them would leave the writer inside an unclosed object.
            writer.WriteStartObject();

            // WriteString writes a null string as JSON null, so BorderColor and ForeColor never
            // need a separate null check.
            writer.WriteString(PropName_borderColor, value.BorderColor);
            writer.WritePropertyName(PropName_borderRadius);
            // Each numeric property needs its name written first and then a value passed through
            // the NullableDouble type info, because Serialize with a type info writes only the
            // value and not the name.
            JsonSerializer.Serialize(writer, value.BorderRadius, NullableDouble);
            writer.WritePropertyName(PropName_borderWidth);
            JsonSerializer.Serialize(writer, value.BorderWidth, NullableDouble);
            // The nested DropShadow is written inline by its own handler right after its name, so
            // a null DropShadow gives "dropShadow": null and not a missing key.
            writer.WritePropertyName(PropName_dropShadow);
            DropShadowSerializeHandler(writer, value.DropShadow);
            // Enabled is written as a JSON true or false, so this property can never come out as
            // null.
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            writer.WriteString(PropName_foreColor, value.ForeColor);
            writer.WritePropertyName(PropName_opacity);
            JsonSerializer.Serialize(writer, value.Opacity, NullableDouble);
            writer.WritePropertyName(PropName_padding);
            JsonSerializer.Serialize(writer, value.Padding, NullableDouble);

            // Closes the object opened above; the output has eight properties, in the order these
            // calls make them.
            writer.WriteEndObject();
        }

        /// <remarks>
        /// The value is <c>null</c> if <see cref="global::ApexCharts.DataLabelsStyle"/> is not referenced in the object graph.
        /// <para>
        /// The value will represent type
        /// <code>
        /// global::ApexCharts.DataLabelsStyle
        /// </code>
        /// </para>
        /// </remarks>
        public JsonTypeInfo<global::ApexCharts.DataLabelsStyle> DataLabelsStyle
        {
            // Resolves lazily and caches in the backing field, so Options is asked only on first
            // read; the cast throws if the resolved info is for another type.
            get => _DataLabelsStyle ??= (JsonTypeInfo<global::ApexCharts.DataLabelsStyle>)Options.GetTypeInfo(typeof(global::ApexCharts.DataLabelsStyle));
        }

        /// <summary>
        /// Builds metadata for DataLabelsStyle. Because SerializeHandler is null, writing this type
        /// always walks the property list from DataLabelsStylePropInit.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.DataLabelsStyle> Create_DataLabelsStyle(JsonSerializerOptions options)
        {
            // When the helper yields a type info, that info is used as it is, and only
            // OriginatingResolver is set on it below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.DataLabelsStyle>(options, out JsonTypeInfo<global::ApexCharts.DataLabelsStyle> jsonTypeInfo))
            {
                // The parameterless constructor creates the instance; with no parameterized
                // creator, reading fills it afterwards through the property setters.
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.DataLabelsStyle>
                {
                    ObjectCreator = static () => new global::ApexCharts.DataLabelsStyle(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DataLabelsStylePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                // PropInit is passed as a lambda that captures options and ignores its argument,
                // so the property array is built only when the library first needs it.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.DataLabelsStyle>(options, objectInfo);
                // Default number handling is strict, so a number in this object must appear as a
                // JSON number and not as a quoted string.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both branches so the info is marked as coming from this context, whether it
            // was built here or taken from the converter helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns one JsonPropertyInfo per serializable member of DataLabelsStyle: Colors,
        /// FontFamily, FontSize and FontWeight, in that order.
        /// </summary>
        private static JsonPropertyInfo[] DataLabelsStylePropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of infos filled below; a mismatch leaves a null
            // slot or throws an index exception.
            var properties = new JsonPropertyInfo[4];

            // JsonPropertyName is null, so the JSON name comes from PropertyName together with
            // whatever naming policy the options hold; IgnoreCondition default defers to the
            // options too.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DataLabelsStyle),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DataLabelsStyle)obj).Colors,
                Setter = static (obj, value) => ((global::ApexCharts.DataLabelsStyle)obj).Colors = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Colors",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);


            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DataLabelsStyle),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DataLabelsStyle)obj).FontFamily,
                Setter = static (obj, value) => ((global::ApexCharts.DataLabelsStyle)obj).FontFamily = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FontFamily",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);


            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DataLabelsStyle),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DataLabelsStyle)obj).FontSize,
                Setter = static (obj, value) => ((global::ApexCharts.DataLabelsStyle)obj).FontSize = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FontSize",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);


            // FontWeight is typed object: writing follows the runtime type of the stored value,
            // and reading gives a JsonElement rather than a number or string.
            var info3 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DataLabelsStyle),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DataLabelsStyle)obj).FontWeight,
                Setter = static (obj, value) => ((global::ApexCharts.DataLabelsStyle)obj).FontWeight = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FontWeight",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Array order sets the property order when writing goes through metadata.
            return properties;
        }

        /// <remarks>
        /// The value is <c>null</c> if <see cref="global::ApexCharts.DatetimeFormatter"/> is not referenced in the object graph.
        /// <para>
        /// The value will represent type
        /// <code>
        /// global::ApexCharts.DatetimeFormatter
        /// </code>
        /// </para>
        /// </remarks>
        public JsonTypeInfo<global::ApexCharts.DatetimeFormatter> DatetimeFormatter
        {
            // Same lazy, cached lookup as DataLabelsStyle; a later read returns the stored
            // instance even if Options would now give something else.
            get => _DatetimeFormatter ??= (JsonTypeInfo<global::ApexCharts.DatetimeFormatter>)Options.GetTypeInfo(typeof(global::ApexCharts.DatetimeFormatter));
        }

        /// <summary>
        /// Builds metadata for DatetimeFormatter; unlike DataLabelsStyle, it also registers a
        /// direct writer for serialization.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.DatetimeFormatter> Create_DatetimeFormatter(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.DatetimeFormatter>(options, out JsonTypeInfo<global::ApexCharts.DatetimeFormatter> jsonTypeInfo))
            {
                // With SerializeHandler set, the library may call
                // DatetimeFormatterSerializeHandler instead of walking the property list; reading
                // still uses the constructor and setters.
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.DatetimeFormatter>
                {
                    ObjectCreator = static () => new global::ApexCharts.DatetimeFormatter(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DatetimeFormatterPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = DatetimeFormatterSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.DatetimeFormatter>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the six string parts of DatetimeFormatter (Day, Hour, Minute, Second, Month,
        /// Year) with getters and setters for reading and metadata-driven writing.
        /// </summary>
        private static JsonPropertyInfo[] DatetimeFormatterPropInit(JsonSerializerOptions options)
        {
            // Six slots, one for each info below; adding a property means raising this count and
            // adding a matching assignment.
            var properties = new JsonPropertyInfo[6];

            // Each entry casts the untyped object to DatetimeFormatter inside its getter and
            // setter; passing any other type throws InvalidCastException.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DatetimeFormatter),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DatetimeFormatter)obj).Day,
                Setter = static (obj, value) => ((global::ApexCharts.DatetimeFormatter)obj).Day = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Day",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);


            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DatetimeFormatter),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DatetimeFormatter)obj).Hour,
                Setter = static (obj, value) => ((global::ApexCharts.DatetimeFormatter)obj).Hour = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Hour",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);


            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DatetimeFormatter),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DatetimeFormatter)obj).Minute,
                Setter = static (obj, value) => ((global::ApexCharts.DatetimeFormatter)obj).Minute = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Minute",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);


            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DatetimeFormatter),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DatetimeFormatter)obj).Second,
                Setter = static (obj, value) => ((global::ApexCharts.DatetimeFormatter)obj).Second = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Second",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);


            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DatetimeFormatter),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DatetimeFormatter)obj).Month,
                Setter = static (obj, value) => ((global::ApexCharts.DatetimeFormatter)obj).Month = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Month",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);


            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DatetimeFormatter),
                Converter = null ,
                Getter = static obj => ((global::ApexCharts.DatetimeFormatter)obj).Year,
                Setter = static (obj, value) => ((global::ApexCharts.DatetimeFormatter)obj).Year = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Year",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes a DatetimeFormatter with each part as a string property, in the same order as the
        /// metadata array.
        /// </summary>
        private void DatetimeFormatterSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.DatetimeFormatter? value)
        {
            // A null formatter is written as JSON null, which lets a parent handler call this
            // without checking first.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object; all six properties are written even when null, so the output
            // always has the same six keys.
            writer.WriteStartObject();

            // A null part such as Day gives "day": null through the PropName_day name, not an
            // omitted key.
            writer.WriteString(PropName_day, value.Day);
            writer.WriteString(PropName_hour, value.Hour);
            writer.WriteString(PropName_minute, value.Minute);
            writer.WriteString(PropName_second, value.Second);
            writer.WriteString(PropName_month, value.Month);
            writer.WriteString(PropName_year, value.Year);

            writer.WriteEndObject();
        }

        /// <remarks>
        /// The value is <c>null</c> if <see cref="global::ApexCharts.DonutLabelName"/> is not referenced in the object graph.
        /// <para>
        /// The value will represent type
        /// <code>
        /// global::ApexCharts.DonutLabelName
        /// </code>
        /// </para>
        /// </remarks>
        public JsonTypeInfo<global::ApexCharts.DonutLabelName> DonutLabelName
        {
            // Same lazy, cached lookup pattern as above.
            get => _DonutLabelName ??= (JsonTypeInfo<global::ApexCharts.DonutLabelName>)Options.GetTypeInfo(typeof(global::ApexCharts.DonutLabelName));
        }

        /// <summary>
        /// Builds metadata for DonutLabelName with a parameterless constructor and no direct
        /// writer, so serialization goes through its property list.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.DonutLabelName> Create_DonutLabelName(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.DonutLabelName>(options, out JsonTypeInfo<global::ApexCharts.DonutLabelName> jsonTypeInfo))
            {
                // The creator is static and allocates a new DonutLabelName for each object being
                // read.
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.DonutLabelName>
                {
                    ObjectCreator = static () => new global::ApexCharts.DonutLabelName(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DonutLabelNamePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.DonutLabelName>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both branches, as in the other Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
