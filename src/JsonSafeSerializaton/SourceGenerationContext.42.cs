#pragma warning disable 1591

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::Calbelor.Proxy.Api;
    using global::SolriNo.Client.Models;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using ApexCharts;
    
    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the type info for SelectionFill against the given options; only the object-info
        /// branch wires in SelectionFillPropInit and SelectionFillSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.SelectionFill> Create_SelectionFill(JsonSerializerOptions options)
        {
            // When this call succeeds, the jsonTypeInfo it returns is used unchanged, and the
            // property metadata and handler below are never attached to it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.SelectionFill>(options, out JsonTypeInfo<global::ApexCharts.SelectionFill> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.SelectionFill>
                {
                    // Deserialization needs this parameterless creator because no parameterized
                    // constructor or constructor-parameter metadata is supplied.
                    ObjectCreator = static () => new global::ApexCharts.SelectionFill(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SelectionFillPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SelectionFillSerializeHandler
                };
    
                // The info is made here but only returned after OriginatingResolver is set below,
                // so both branches leave through the same step.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.SelectionFill>(options, objectInfo);
                // Null leaves no type-level number-handling override on this type.
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Runs on both branches, so the custom-converter info is also marked as coming from
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns one JsonPropertyInfo per SelectionFill property, Color at index 0 and Opacity at
        /// index 1; the array length of 2 must match the number of entries filled.
        /// </summary>
        private static JsonPropertyInfo[] SelectionFillPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            // Color is a nullable string with no custom converter, ignore condition or renamed
            // JSON name, so the default naming and null handling from options apply to it.
            var info0 = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionFill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionFill)obj).Color,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionFill)obj).Color = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null
            };
            // Each entry is built against the same options object passed in, so the property
            // converters are resolved from those options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            // Opacity is a nullable double, so an absent value stays null instead of becoming 0.
            var info1 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionFill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionFill)obj).Opacity,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionFill)obj).Opacity = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Opacity",
                JsonPropertyName = null
            };
            // The second slot holds Opacity; leaving a slot unfilled would hand a null entry to
            // the metadata path.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
    
            return properties;
        }
    
        /// <summary>
        /// Fast-path writer for SelectionFill that uses the shared PropName_ fields for property
        /// names instead of going through the property metadata.
        /// </summary>
        private void SelectionFillSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.SelectionFill? value)
        {
            // A null object is written as a JSON null literal, and nothing else is emitted.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
            // Utf8JsonWriter writes a JSON null for a null string, so a null Color still appears
            // as a property instead of being left out.
            writer.WriteString(PropName_color, value.Color);
            writer.WritePropertyName(PropName_opacity);
            // The number goes through the context's NullableDouble metadata, so a missing Opacity
            // is written as null. For example, Color null with Opacity 0.5 gives an object whose
            // color entry is null, followed by 0.5.
            JsonSerializer.Serialize(writer, value.Opacity, NullableDouble);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches the SelectionStroke info in _SelectionStroke after the first Options.GetTypeInfo
        /// lookup, so later reads skip the lookup and the cast.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.SelectionStroke> SelectionStroke => _SelectionStroke ??= (JsonTypeInfo<global::ApexCharts.SelectionStroke>)Options.GetTypeInfo(typeof(global::ApexCharts.SelectionStroke));

        /// <summary>
        /// Follows the same steps as Create_SelectionFill, with SelectionStroke's creator,
        /// initializer and handler.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.SelectionStroke> Create_SelectionStroke(JsonSerializerOptions options)
        {
            // If this succeeds, SelectionStrokePropInit and SelectionStrokeSerializeHandler play
            // no part in the returned info.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.SelectionStroke>(options, out JsonTypeInfo<global::ApexCharts.SelectionStroke> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.SelectionStroke>
                {
                    // Deserialization creates the object with this parameterless constructor and
                    // then sets each property through the setters in SelectionStrokePropInit.
                    ObjectCreator = static () => new global::ApexCharts.SelectionStroke(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SelectionStrokePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SelectionStrokeSerializeHandler
                };
    
                // Property metadata is not built here; the initializer runs later with the
                // captured options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.SelectionStroke>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Set after the branch, so the resolver mark is on the result whichever path produced
            // it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes SelectionStroke's four properties, in the order Color, DashArray, Opacity,
        /// Width; the array size of 4 must track that count.
        /// </summary>
        private static JsonPropertyInfo[] SelectionStrokePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            // Color keeps its CLR name as PropertyName, and JsonPropertyName is null, so any
            // renaming comes from the naming policy in options.
            var info0 = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionStroke),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionStroke)obj).Color,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionStroke)obj).Color = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            // DashArray is held as a single nullable double here, not as a collection.
            var info1 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionStroke),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionStroke)obj).DashArray,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionStroke)obj).DashArray = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DashArray",
                JsonPropertyName = null
            };
            // Slot 1 holds DashArray; the handler writes it in the same position.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
            // Opacity uses the same nullable double shape as in SelectionFill.
            var info2 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionStroke),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionStroke)obj).Opacity,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionStroke)obj).Opacity = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Opacity",
                JsonPropertyName = null
            };
            // Slot 2 holds Opacity.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info2);
            // Width is also a nullable double with no number-handling override.
            var info3 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionStroke),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionStroke)obj).Width,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionStroke)obj).Width = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Width",
                JsonPropertyName = null
            };
            // Slot 3 is the last one, which fills the four-element array.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info3);
    
            return properties;
        }
    
        /// <summary>
        /// Writes SelectionStroke directly in the order Color, DashArray, Opacity, Width, using the
        /// shared PropName_ fields that SelectionFill's handler also uses for color and opacity.
        /// </summary>
        private void SelectionStrokeSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.SelectionStroke? value)
        {
            // A null stroke becomes a bare JSON null, with no object wrapper.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
            // A null Color is written as a null property value, not left out.
            writer.WriteString(PropName_color, value.Color);
            writer.WritePropertyName(PropName_dashArray);
            // Each nullable double is written through NullableDouble, so a stroke with only Width
            // 2 set writes null for DashArray and Opacity and 2 for Width.
            JsonSerializer.Serialize(writer, value.DashArray, NullableDouble);
            writer.WritePropertyName(PropName_opacity);
            JsonSerializer.Serialize(writer, value.Opacity, NullableDouble);
            writer.WritePropertyName(PropName_width);
            JsonSerializer.Serialize(writer, value.Width, NullableDouble);
            // Closes the object opened above; every path that gets past the null check writes a
            // balanced start and end.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches SelectionXaxis info in _SelectionXaxis on first access through Options.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.SelectionXaxis> SelectionXaxis => _SelectionXaxis ??= (JsonTypeInfo<global::ApexCharts.SelectionXaxis>)Options.GetTypeInfo(typeof(global::ApexCharts.SelectionXaxis));

        /// <summary>
        /// Same steps as the other Create methods, specialised for SelectionXaxis.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.SelectionXaxis> Create_SelectionXaxis(JsonSerializerOptions options)
        {
            // Success here bypasses the Max and Min metadata and the handler below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.SelectionXaxis>(options, out JsonTypeInfo<global::ApexCharts.SelectionXaxis> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.SelectionXaxis>
                {
                    // Parameterless construction is the only creation path, because the
                    // parameterized creator is null.
                    ObjectCreator = static () => new global::ApexCharts.SelectionXaxis(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SelectionXaxisPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SelectionXaxisSerializeHandler
                };
    
                // Creates the object info with a property initializer that has not run yet.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.SelectionXaxis>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Marks the result as coming from this context on either branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists SelectionXaxis's two bounds, Max at index 0 and Min at index 1.
        /// </summary>
        private static JsonPropertyInfo[] SelectionXaxisPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            // Max is a nullable double, so an unset bound stays null.
            var info0 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionXaxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionXaxis)obj).Max,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionXaxis)obj).Max = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Max",
                JsonPropertyName = null
            };
            // Slot 0 holds Max.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info0);
            // Min uses the same nullable double settings as Max.
            var info1 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionXaxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionXaxis)obj).Min,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionXaxis)obj).Min = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Min",
                JsonPropertyName = null
            };
            // Slot 1 holds Min, which fills the two-element array.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
    
            return properties;
        }
    
        /// <summary>
        /// Writes SelectionXaxis as an object with Max before Min, each number written through
        /// NullableDouble.
        /// </summary>
        private void SelectionXaxisSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.SelectionXaxis? value)
        {
            // A null axis becomes a JSON null literal.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_max);
            // Max is written before Min. For example, Max 10 and Min null give 10 followed by a
            // null min entry.
            JsonSerializer.Serialize(writer, value.Max, NullableDouble);
            writer.WritePropertyName(PropName_min);
            JsonSerializer.Serialize(writer, value.Min, NullableDouble);
            // Ends the object opened for the non-null case.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches SelectionYaxis info in _SelectionYaxis after the first lookup through Options.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.SelectionYaxis> SelectionYaxis => _SelectionYaxis ??= (JsonTypeInfo<global::ApexCharts.SelectionYaxis>)Options.GetTypeInfo(typeof(global::ApexCharts.SelectionYaxis));

        /// <summary>
        /// Mirrors Create_SelectionXaxis for SelectionYaxis; the two types share the same Max and
        /// Min shape.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.SelectionYaxis> Create_SelectionYaxis(JsonSerializerOptions options)
        {
            // On success, the returned info is used without the Max and Min metadata set up below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.SelectionYaxis>(options, out JsonTypeInfo<global::ApexCharts.SelectionYaxis> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.SelectionYaxis>
                {
                    // Deserialization uses the parameterless constructor and then the setters from
                    // SelectionYaxisPropInit.
                    ObjectCreator = static () => new global::ApexCharts.SelectionYaxis(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SelectionYaxisPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SelectionYaxisSerializeHandler
                };
    
                // The property list is still built lazily, using the captured options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.SelectionYaxis>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Set on both paths, as in the other Create methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Gives the Y-axis selection bounds in the same order as the X-axis version, Max at index
        /// 0 and Min at index 1.
        /// </summary>
        private static JsonPropertyInfo[] SelectionYaxisPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            // Max is a nullable double with no converter or ignore condition.
            var info0 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionYaxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionYaxis)obj).Max,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionYaxis)obj).Max = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Max",
                JsonPropertyName = null
            };
            // Slot 0 holds Max.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info0);
            // Min uses the same settings as Max.
            var info1 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.SelectionYaxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.SelectionYaxis)obj).Min,
                Setter = static (obj, value) => ((global::ApexCharts.SelectionYaxis)obj).Min = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Min",
                JsonPropertyName = null
            };
            // Slot 1 holds Min.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
    
            return properties;
        }
    
        /// <summary>
        /// Writes SelectionYaxis with the same PropName_max and PropName_min fields as the X-axis
        /// handler, so both axes produce matching property names.
        /// </summary>
        private void SelectionYaxisSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.SelectionYaxis? value)
        {
            // Null input writes a single JSON null and returns early.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_max);
            // Nullable bounds are written through NullableDouble, so a null Max is written as a
            // JSON null.
            JsonSerializer.Serialize(writer, value.Max, NullableDouble);
            writer.WritePropertyName(PropName_min);
            JsonSerializer.Serialize(writer, value.Min, NullableDouble);
            // Closes the object; Min is always the last property written.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches the info for ApexCharts Series of EarningSeries in _SeriesEarningSeries, resolved
        /// through Options the same way as the selection types above.
        /// </summary>
        public JsonTypeInfo<ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>> SeriesEarningSeries => _SeriesEarningSeries ??= (JsonTypeInfo<ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>>)Options.GetTypeInfo(typeof(ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>));
    }
}
#pragma warning restore 1591
