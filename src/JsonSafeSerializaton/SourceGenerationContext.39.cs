/*
 * Supplies compile-time System.Text.Json metadata and write routines for four ApexCharts option
 * types: PolarAreaRings, PolarAreaSpokes, PlotOptionsTreemap and RadarPolygons. Each public
 * property caches its JsonTypeInfo by asking Options, and the Create_ methods build that metadata
 * on request. When no runtime converter overrides the type, the metadata pairs a parameterless
 * creator with a lazily run PropInit array and a SerializeHandler. The handlers write every
 * property directly through the Utf8JsonWriter, using the PropName_ fields and nested handlers or
 * typed infos that this partial class shares. Nested values such as Color, TreemapColorScale and
 * TreemapDataLabels are handed to their own handlers, so the output is built recursively.
 */
#pragma warning disable CS0162, CS8619, CS8620, CS8714, SA1121, SA1118, CA1510, CA1512, IDE0300, IDE0305
namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Cached entry point for PolarAreaRings metadata; the first read goes through Options, so
        /// any resolver or converter configured there decides what is built.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaRings> PolarAreaRings
        {
            // The ??= stores the result in _PolarAreaRings, so later reads skip the lookup; the
            // cast relies on Options returning the generic JsonTypeInfo for exactly this type.
            get => _PolarAreaRings ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaRings>)Options.GetTypeInfo(typeof(global::ApexCharts.PolarAreaRings));
        }

        /// <summary>
        /// Builds PolarAreaRings metadata for the given options; the returned info is what the
        /// cached property above ends up holding.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaRings> Create_PolarAreaRings(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If a converter registered on options applies to PolarAreaRings, jsonTypeInfo comes
            // back already built around it and the object description below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PolarAreaRings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaRings> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.PolarAreaRings> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.PolarAreaRings>
                {
                    // Deserialization needs a parameterless constructor, because the metadata has
                    // no constructor-parameter list and fills properties only through the setters.
                    ObjectCreator = () => new global::ApexCharts.PolarAreaRings(),
                    PropertyMetadataInitializer = _ => PolarAreaRingsPropInit(options),
                    SerializeHandler = PolarAreaRingsSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.PolarAreaRings>(options, objectInfo);
                // No type-level number handling is set here, so quoted-number behaviour is left to
                // the property or options level.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both branches, including the custom-converter one, so the info records this
            // context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two PolarAreaRings properties as JsonPropertyInfo objects; the array index
        /// order is the property order used by the metadata-based serializer.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PolarAreaRingsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of infoN blocks below; a new property needs a
            // larger array and a new index, or CreatePropertyInfo results will be lost or the
            // array will contain a null slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // With Converter null, the string converter is resolved from options; JsonPropertyName
            // null means the JSON name comes from PropertyName together with any naming policy on
            // options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PolarAreaRings),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PolarAreaRings)obj).StrokeColor,
                Setter = static (obj, value) => ((global::ApexCharts.PolarAreaRings)obj).StrokeColor = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StrokeColor",
                JsonPropertyName = null,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // StrokeWidth is a double? so a missing value round-trips as JSON null rather than 0.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PolarAreaRings),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PolarAreaRings)obj).StrokeWidth,
                Setter = static (obj, value) => ((global::ApexCharts.PolarAreaRings)obj).StrokeWidth = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StrokeWidth",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a PolarAreaRings straight to the writer in a fixed order of StrokeColor, then
        /// StrokeWidth. Null properties are written as JSON null rather than skipped, so for
        /// StrokeColor null and StrokeWidth 2 the output is an object with a null color entry and a
        /// width of 2.
        /// </summary>
        private void PolarAreaRingsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.PolarAreaRings? value)
        {
            // A null instance becomes the JSON literal null, which lets callers use this for
            // nullable nested values without checking first.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString with a null string writes JSON null, so no separate null check is needed
            // for StrokeColor.
            writer.WriteString(PropName_strokeColor, value.StrokeColor);
            writer.WritePropertyName(PropName_strokeWidth);
            // The nullable double goes through the NullableDouble type info, so a number handling
            // option on that info still applies; null is written as null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.StrokeWidth, NullableDouble);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached PolarAreaSpokes metadata, obtained through Options on first access and reused
        /// afterwards.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaSpokes> PolarAreaSpokes
        {
            get => _PolarAreaSpokes ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaSpokes>)Options.GetTypeInfo(typeof(global::ApexCharts.PolarAreaSpokes));
        }

        /// <summary>
        /// Same construction as Create_PolarAreaRings, but for PolarAreaSpokes; either a runtime
        /// converter wins or object metadata with a creator, lazy properties and a fast-path writer
        /// is assembled.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaSpokes> Create_PolarAreaSpokes(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result means options supplied a converter for PolarAreaSpokes, so the object
            // description below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PolarAreaSpokes>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.PolarAreaSpokes> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.PolarAreaSpokes> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.PolarAreaSpokes>
                {
                    ObjectCreator = () => new global::ApexCharts.PolarAreaSpokes(),
                    PropertyMetadataInitializer = _ => PolarAreaSpokesPropInit(options),
                    SerializeHandler = PolarAreaSpokesSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.PolarAreaSpokes>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Tags the info with this context whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Two properties for PolarAreaSpokes; index 0 is the nested Color value and index 1 is the
        /// nullable stroke width.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PolarAreaSpokesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // ConnectorColors is a reference to another ApexCharts type; its converter comes from
            // options, so Color must also be resolvable through them.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Color>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PolarAreaSpokes),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PolarAreaSpokes)obj).ConnectorColors,
                Setter = static (obj, value) => ((global::ApexCharts.PolarAreaSpokes)obj).ConnectorColors = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ConnectorColors",
                JsonPropertyName = null,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Color>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PolarAreaSpokes),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PolarAreaSpokes)obj).StrokeWidth,
                Setter = static (obj, value) => ((global::ApexCharts.PolarAreaSpokes)obj).StrokeWidth = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StrokeWidth",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, info1);

            return properties;
        }

        /// <summary>
        /// Fast path for PolarAreaSpokes. The nested Color is written by ColorSerializeHandler in
        /// place rather than through the serializer, and it writes null itself when ConnectorColors
        /// is null.
        /// </summary>
        private void PolarAreaSpokesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.PolarAreaSpokes? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The property name must be written before the nested handler runs, because that
            // handler emits only a value, either an object or null.
            writer.WritePropertyName(PropName_connectorColors);
            ColorSerializeHandler(writer, value.ConnectorColors);
            writer.WritePropertyName(PropName_strokeWidth);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.StrokeWidth, NullableDouble);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Eight property descriptors for PlotOptionsTreemap, in the same order that
        /// PlotOptionsTreemapSerializeHandler writes them: four booleans and two doubles
        /// interleaved, then two nested objects.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PlotOptionsTreemapPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 8 matches info0 to info7; adding or removing a property means changing
            // this number, the indexes and the handler together.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Nullable booleans keep "not set" apart from false, so an unset EnableShades
            // serializes as null, not false.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).EnableShades,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).EnableShades = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EnableShades",
                JsonPropertyName = null,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<bool>>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).ShadeIntensity,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).ShadeIntensity = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ShadeIntensity",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).BorderRadius,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).BorderRadius = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BorderRadius",
                JsonPropertyName = null,
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).Distributed,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).Distributed = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Distributed",
                JsonPropertyName = null,
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<bool>>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).ReverseNegativeShade,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).ReverseNegativeShade = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ReverseNegativeShade",
                JsonPropertyName = null,
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<bool>>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).UseFillColorAsStroke,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).UseFillColorAsStroke = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UseFillColorAsStroke",
                JsonPropertyName = null,
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<bool>>(options, info5);

            // ColorScale is a nested object type whose converter is taken from options when
            // Converter is null.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.TreemapColorScale>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).ColorScale,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).ColorScale = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ColorScale",
                JsonPropertyName = null,
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.TreemapColorScale>(options, info6);

            // DataLabels is the last slot; properties[7] is the final index allowed by the array
            // length.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.TreemapDataLabels>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsTreemap),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsTreemap)obj).DataLabels,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsTreemap)obj).DataLabels = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DataLabels",
                JsonPropertyName = null,
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.TreemapDataLabels>(options, info7);

            return properties;
        }

        /// <summary>
        /// Writes a PlotOptionsTreemap as one object holding all eight properties, including null
        /// ones. Scalar values go through the NullableBoolean and NullableDouble infos, while
        /// ColorScale and DataLabels are delegated to their own handlers.
        /// </summary>
        private void PlotOptionsTreemapSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.PlotOptionsTreemap? value)
        {
            // A null options object produces JSON null and no braces.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_enableShades);
            // JsonSerializer.Serialize with a typed info writes just the value at the writer's
            // current position, after the name written on the line before.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.EnableShades, NullableBoolean);
            writer.WritePropertyName(PropName_shadeIntensity);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ShadeIntensity, NullableDouble);
            writer.WritePropertyName(PropName_borderRadius);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.BorderRadius, NullableDouble);
            writer.WritePropertyName(PropName_distributed);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Distributed, NullableBoolean);
            writer.WritePropertyName(PropName_reverseNegativeShade);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ReverseNegativeShade, NullableBoolean);
            writer.WritePropertyName(PropName_useFillColorAsStroke);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.UseFillColorAsStroke, NullableBoolean);
            writer.WritePropertyName(PropName_colorScale);
            // The nested handlers write null for a null ColorScale or DataLabels, so the key is
            // always present and the object stays well formed.
            TreemapColorScaleSerializeHandler(writer, value.ColorScale);
            writer.WritePropertyName(PropName_dataLabels);
            TreemapDataLabelsSerializeHandler(writer, value.DataLabels);
            // Closes the object opened above; each WritePropertyName has been followed by exactly
            // one value, which the writer needs in order to end the object cleanly.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached RadarPolygons metadata, resolved through Options on first read in the same way as
        /// the other properties here.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadarPolygons> RadarPolygons
        {
            get => _RadarPolygons ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadarPolygons>)Options.GetTypeInfo(typeof(global::ApexCharts.RadarPolygons));
        }

        /// <summary>
        /// Builds RadarPolygons metadata. It pairs a parameterless creator with
        /// RadarPolygonsPropInit and RadarPolygonsSerializeHandler unless a runtime converter takes
        /// over.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadarPolygons> Create_RadarPolygons(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When options carry a converter for RadarPolygons, that converter's info is returned
            // and the object metadata is not created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.RadarPolygons>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadarPolygons> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.RadarPolygons> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.RadarPolygons>
                {
                    ObjectCreator = () => new global::ApexCharts.RadarPolygons(),
                    PropertyMetadataInitializer = _ => RadarPolygonsPropInit(options),
                    SerializeHandler = RadarPolygonsSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.RadarPolygons>(options, objectInfo);
                // Leaves type-level number handling unset, as for the other types built here.
                jsonTypeInfo.NumberHandling = default;
            }

            // Marks this context as the resolver that produced the info, whether or not a runtime
            // converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
