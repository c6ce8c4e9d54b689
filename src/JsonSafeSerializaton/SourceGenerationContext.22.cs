/*
 * Supplies System.Text.Json metadata and direct write routines so that the ApexCharts types
 * GridXAxis, GridYAxis and Hollow can be serialized without reflection. For each of these types, a
 * Create_ method builds a JsonTypeInfo. Its property list is filled on demand by the matching
 * PropInit method, and its SerializeHandler writes the object straight to a Utf8JsonWriter. Nested
 * and nullable values are handed on to other handlers or to cached type infos. The write routines
 * never read the PropInit arrays, so property names, order and count must be kept in step between
 * the two by hand. Public accessors cache whatever Options.GetTypeInfo returns for their type.
 */
#nullable enable
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'

namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the JsonTypeInfo for GridXAxis, which has a parameterless constructor and a
        /// single Lines property.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.GridXAxis> Create_GridXAxis(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper yields an info because a custom converter is registered for GridXAxis
            // at runtime, that info is used as it stands and none of the object metadata below is
            // built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.GridXAxis>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.GridXAxis> jsonTypeInfo))
            {
                // ObjectCreator calls the parameterless constructor when reading JSON, and the
                // parameterized-constructor slots stay null. PropertyMetadataInitializer ignores
                // its argument and uses the captured options, so the property list is built only
                // when the serializer first asks for it.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.GridXAxis> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.GridXAxis(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GridXAxisPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = GridXAxisSerializeHandler
                };

                // CreateObjectInfo combines the options and the callbacks above into the type
                // info. SerializeHandler is the direct write path and does not consult the
                // property list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.GridXAxis>(options, objectInfo);
                // Null here means no type-level number handling, so the number handling from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so an info obtained for a custom converter is also
            // stamped as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns GridXAxis's one property. Array slot 0 holds Lines, so a property added here
        /// needs a larger array and a matching write in GridXAxisSerializeHandler.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GridXAxisPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // Converter is null, so the converter for the Lines type is taken from the options.
            // With no IgnoreCondition, no JsonInclude and no JsonPropertyName, the property keeps
            // its CLR name "Lines", subject to any naming policy in the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Lines>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.GridXAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.GridXAxis)obj).Lines,
                Setter = static (obj, value) => ((global::ApexCharts.GridXAxis)obj).Lines = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Lines",
                JsonPropertyName = null
            };
            // The info0 values are turned into a property descriptor bound to the same options as
            // the type info.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Lines>(options, info0);
            return properties;
        }
        /// <summary>
        /// Writes GridXAxis as a JSON object holding only its lines member, using the name held in
        /// PropName_lines rather than the metadata above.
        /// </summary>
        private void GridXAxisSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.GridXAxis value)
        {
            // A null GridXAxis becomes a JSON null literal and nothing else is written, so the
            // writer stays balanced.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_lines);
            // The Lines value is passed on as it is, even when null, so LinesSerializeHandler
            // decides how an empty member is written. The member name is always emitted first.
            LinesSerializeHandler(writer, value.Lines);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Asks Options for the GridYAxis info on the first read, then keeps it in _GridYAxis.
        /// Later reads return the cached instance, even if the options could now produce a
        /// different one.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.GridYAxis> GridYAxis
        {
            get => _GridYAxis ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.GridYAxis>)Options.GetTypeInfo(typeof(global::ApexCharts.GridYAxis));
        }

        /// <summary>
        /// Same construction as for GridXAxis, applied to GridYAxis: it uses a runtime custom
        /// converter when one exists, otherwise it builds object metadata with a parameterless
        /// creator, a lazy property list and GridYAxisSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.GridYAxis> Create_GridYAxis(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.GridYAxis>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.GridYAxis> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.GridYAxis> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.GridYAxis(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GridYAxisPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = GridYAxisSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.GridYAxis>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes GridYAxis's single Lines property in slot 0, with the declaring type set to
        /// GridYAxis so the getter and setter casts match.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GridYAxisPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Lines>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.GridYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.GridYAxis)obj).Lines,
                Setter = static (obj, value) => ((global::ApexCharts.GridYAxis)obj).Lines = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Lines",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Lines>(options, info0);
            return properties;
        }
        /// <summary>
        /// Writes GridYAxis exactly as GridXAxis is written: null becomes JSON null, otherwise an
        /// object with one lines member passed to LinesSerializeHandler.
        /// </summary>
        private void GridYAxisSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.GridYAxis value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_lines);
            LinesSerializeHandler(writer, value.Lines);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily caches the Hollow type info from Options in _Hollow. Because ??= is used, the
        /// info is fetched again only while the field is still null.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Hollow> Hollow
        {
            get => _Hollow ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Hollow>)Options.GetTypeInfo(typeof(global::ApexCharts.Hollow));
        }

        /// <summary>
        /// Builds Hollow's type info. The pattern matches the grid axes: a runtime custom converter
        /// is used if present, otherwise a parameterless creator, the eleven-entry property list
        /// from HollowPropInit, and HollowSerializeHandler for writing.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Hollow> Create_Hollow(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.Hollow>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Hollow> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.Hollow> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.Hollow(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => HollowPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = HollowSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.Hollow>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Hollow's eleven public properties in a fixed order, matching the order in
        /// which HollowSerializeHandler writes them: Background, DropShadow, Image, ImageClipped,
        /// ImageHeight, ImageOffsetX, ImageOffsetY, ImageWidth, Margin, Position, Size.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HollowPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Eleven slots, indexed 0 to 10. Adding a property means enlarging this array, adding
            // the next infoN and slot, and adding a write in HollowSerializeHandler.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];

            // Background is a string, with the default string converter from the options, no
            // ignore rule and its CLR name.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).Background,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).Background = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Background",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // DropShadow is a nested object whose converter is resolved from the options because
            // Converter is null here.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.DropShadow>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).DropShadow,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).DropShadow = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DropShadow",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.DropShadow>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).Image,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).Image = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Image",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // ImageClipped is a nullable bool, so a missing value can round-trip as null instead
            // of false.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).ImageClipped,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).ImageClipped = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageClipped",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info3);

            // ImageHeight, ImageOffsetX, ImageOffsetY, ImageWidth and Margin share this shape:
            // nullable doubles with no per-property number handling, so the options decide whether
            // numbers may be read from or written as strings.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).ImageHeight,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).ImageHeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageHeight",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).ImageOffsetX,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).ImageOffsetX = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageOffsetX",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).ImageOffsetY,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).ImageOffsetY = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageOffsetY",
                JsonPropertyName = null
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).ImageWidth,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).ImageWidth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageWidth",
                JsonPropertyName = null
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).Margin,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).Margin = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Margin",
                JsonPropertyName = null
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info8);

            // Position is a nullable GridPosition. Its converter comes from the options, and the
            // write path sends it through the NullableGridPosition info.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.GridPosition?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).Position,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).Position = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Position",
                JsonPropertyName = null
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.GridPosition?>(options, info9);

            // Size is held as a string, not a number, so whatever text the caller sets is passed
            // through unchanged.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Hollow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Hollow)obj).Size,
                Setter = static (obj, value) => ((global::ApexCharts.Hollow)obj).Size = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = null
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            // The array is returned fully populated. A slot left unassigned would be null and
            // would not describe any property.
            return properties;
        }
        /// <summary>
        /// Writes a Hollow as one JSON object with all eleven members, in the same order as
        /// HollowPropInit. No member is skipped when its value is null, because every write is
        /// unconditional.
        /// </summary>
        private void HollowSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.Hollow value)
        {
            // A null Hollow produces a single JSON null and returns before any object is opened.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString with a null string writes a JSON null. For example, Background = null
            // yields the background member with null, not an empty string.
            writer.WriteString(PropName_background, value.Background);
            writer.WritePropertyName(PropName_dropShadow);
            // The member name is written first, then the nested object is delegated to
            // DropShadowSerializeHandler, which also receives a null DropShadow as it is.
            DropShadowSerializeHandler(writer, value.DropShadow);
            writer.WriteString(PropName_image, value.Image);
            writer.WritePropertyName(PropName_imageClipped);
            // Nullable values go through JsonSerializer.Serialize with a cached type info. For
            // example, ImageClipped = true writes true, and ImageClipped = null writes null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ImageClipped, NullableBoolean);
            writer.WritePropertyName(PropName_imageHeight);
            // The four image measurements and Margin are all written through the NullableDouble
            // info, so for example ImageHeight = 120.5 becomes 120.5 and an unset value becomes
            // null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ImageHeight, NullableDouble);
            writer.WritePropertyName(PropName_imageOffsetX);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ImageOffsetX, NullableDouble);
            writer.WritePropertyName(PropName_imageOffsetY);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ImageOffsetY, NullableDouble);
            writer.WritePropertyName(PropName_imageWidth);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ImageWidth, NullableDouble);
            writer.WritePropertyName(PropName_margin);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Margin, NullableDouble);
            writer.WritePropertyName(PropName_position);
            // Position uses the NullableGridPosition info, so its written form, whether a name or
            // a number, depends on how the options convert GridPosition.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Position, NullableGridPosition);
            // Size is the last member. The object is closed right after, so any property added to
            // Hollow must be written before WriteEndObject.
            writer.WriteString(PropName_size, value.Size);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Exposes the type info for the interface IDataPoint&lt;EarningSeries&gt;, fetched from
        /// Options and cached in _IDataPointEarningSeries after the first read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.IDataPoint<global::SolriNo.Client.Models.EarningSeries>> IDataPointEarningSeries
        {
            // The cast assumes Options returns the generic info for exactly this closed interface
            // type. If the resolver returned a different JsonTypeInfo, the cast would throw
            // InvalidCastException.
            get => _IDataPointEarningSeries ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.IDataPoint<global::SolriNo.Client.Models.EarningSeries>>)Options.GetTypeInfo(typeof(global::ApexCharts.IDataPoint<global::SolriNo.Client.Models.EarningSeries>));
        }
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
