#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8604

namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one JsonPropertyInfo per serializable DropShadow property, in the same order the
        /// serialize handler writes them. It is only called through the PropertyMetadataInitializer
        /// lambda, so the library decides when the descriptors are built.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DropShadowPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Seven slots for info0 through info6, indices 0 to 6; adding a property means growing
            // this size and adding a matching slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Each descriptor binds a public, non-virtual property through static getter and
            // setter lambdas that cast the boxed object to DropShadow. Converter null means the
            // converter comes from options for the property type. JsonPropertyName null means the
            // JSON name is PropertyName after any naming policy in options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).Blur,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).Blur = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Blur",
                JsonPropertyName = null
            };
            // CreatePropertyInfo combines the descriptor with options to produce the runtime
            // property metadata.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Color is a type of its own, so its converter comes from options, and on the fast
            // write path from ColorSerializeHandler.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Color>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).Color,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).Color = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Color",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Enabled is a plain bool, so it always has a value; unlike the nullable doubles, it
            // can never be written as JSON null.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).Enabled,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).Enabled = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Enabled",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).Left,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).Left = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Left",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).Opacity,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).Opacity = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Opacity",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).Top,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).Top = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Top",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // EnabledOnSeries is a list of doubles; a null list and an empty list are distinct
            // values for the serializer.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DropShadow),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DropShadow)obj).EnabledOnSeries,
                Setter = static (obj, value) => ((global::ApexCharts.DropShadow)obj).EnabledOnSeries = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EnabledOnSeries",
                JsonPropertyName = null
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // The array order matches the write order in DropShadowSerializeHandler, from Blur to
            // EnabledOnSeries.
            return properties;
        }

        /// <summary>
        /// Writes a DropShadow straight to the writer without consulting the property metadata. The
        /// properties are emitted in a fixed order and none is skipped, so a property holding null
        /// is written as JSON null rather than omitted.
        /// </summary>
        private void DropShadowSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.DropShadow value)
        {
            // A null DropShadow becomes the single JSON token null, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The PropName_ fields hold the property names, which are written separately before
            // each value that goes through another serializer or handler.
            writer.WritePropertyName(PropName_blur);
            // Nullable doubles go through the NullableDouble type info: Blur = null writes null,
            // and Blur = 3 writes 3.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Blur, NullableDouble);
            writer.WritePropertyName(PropName_color);
            // Color is written by its own handler, which handles a null Color as well.
            ColorSerializeHandler(writer, value.Color);
            // WriteBoolean writes the name and the value in a single call, so no separate
            // WritePropertyName is needed.
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            writer.WritePropertyName(PropName_left);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Left, NullableDouble);
            writer.WritePropertyName(PropName_opacity);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Opacity, NullableDouble);
            writer.WritePropertyName(PropName_top);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Top, NullableDouble);
            writer.WritePropertyName(PropName_enabledOnSeries);
            // The list goes to a shared handler for List<double> rather than through
            // JsonSerializer.
            ListDoubleSerializeHandler(writer, value.EnabledOnSeries);

            // Closes the object opened by WriteStartObject; every non-null path has to reach this
            // line so the writer stays balanced.
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first read, Options.GetTypeInfo resolves the metadata for DynamicAnimation and the
        /// result is stored in the backing field, so later reads skip the lookup. The cast through
        /// object turns the non-generic result into the typed JsonTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.DynamicAnimation> DynamicAnimation => _DynamicAnimation ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.DynamicAnimation>)(object)Options.GetTypeInfo(typeof(global::ApexCharts.DynamicAnimation));

        /// <summary>
        /// Produces the DynamicAnimation metadata when options ask this context for it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.DynamicAnimation> Create_DynamicAnimation(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When options carry a converter for DynamicAnimation added at runtime, that
            // converter's type info is kept and the object metadata below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.DynamicAnimation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.DynamicAnimation> jsonTypeInfo))
            {
                // ObjectCreator uses the parameterless constructor, so deserialization creates an
                // empty instance and then sets properties through the setters. The property
                // initializer captures options and is run only when the library needs the
                // descriptors.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.DynamicAnimation>
                {
                    ObjectCreator = () => new global::ApexCharts.DynamicAnimation(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DynamicAnimationPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = DynamicAnimationSerializeHandler
                };
                // CreateObjectInfo joins the creator, the property initializer and the direct
                // write handler into one type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.DynamicAnimation>(options, objectInfo);
                // Default number handling means numbers are read and written only as JSON numbers,
                // not as quoted strings, at the type level.
                jsonTypeInfo.NumberHandling = default;
            }
            // Both branches mark this context as the resolver that produced the metadata,
            // including metadata taken from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DynamicAnimationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots: Enabled at index 0 and Speed at index 1, matching the write order in the
            // handler.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DynamicAnimation),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DynamicAnimation)obj).Enabled,
                Setter = static (obj, value) => ((global::ApexCharts.DynamicAnimation)obj).Enabled = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Enabled",
                JsonPropertyName = null
            };
            // The same descriptor pattern as DropShadow, with DynamicAnimation as the declaring
            // type.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.DynamicAnimation),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.DynamicAnimation)obj).Speed,
                Setter = static (obj, value) => ((global::ApexCharts.DynamicAnimation)obj).Speed = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Speed",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void DynamicAnimationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.DynamicAnimation value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // As with DropShadow, a null instance writes null above, and otherwise both properties
            // are always written.
            writer.WriteStartObject();
            // Enabled is a bool written in one call; Speed may be null and is written through
            // NullableDouble.
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            writer.WritePropertyName(PropName_speed);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Speed, NullableDouble);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy caching as DynamicAnimation, applied to the Easing enum.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Easing> Easing => _Easing ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Easing>)(object)Options.GetTypeInfo(typeof(global::ApexCharts.Easing));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Easing> Create_Easing(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Easing is a value type with no property list, so it gets value metadata rather than
            // object metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.Easing>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Easing> jsonTypeInfo))
            {
                // The enum converter comes from options, so any enum settings in options decide
                // how each Easing value is written and read.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ApexCharts.Easing>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::ApexCharts.Easing>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazily cached metadata for Easing?, used wherever an Easing value may be absent.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.Easing>> NullableEasing => _NullableEasing ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.Easing>>)(object)Options.GetTypeInfo(typeof(global::System.Nullable<global::ApexCharts.Easing>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.Easing>> Create_NullableEasing(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::ApexCharts.Easing>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.Easing>> jsonTypeInfo))
            {
                // GetNullableConverter wraps the underlying Easing converter so that null maps to
                // JSON null and any other value is handled as an Easing.
                global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<global::ApexCharts.Easing>> numberConverter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<global::ApexCharts.Easing>>)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::ApexCharts.Easing>(options);
                // Value metadata built on the wrapping converter; the runtime-converter check
                // above takes priority when it succeeds.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::ApexCharts.Easing>>(options, numberConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazily cached metadata for ExportCSV, fetched through Options like the other types.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ExportCSV> ExportCSV => _ExportCSV ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ExportCSV>)(object)Options.GetTypeInfo(typeof(global::ApexCharts.ExportCSV));

        /// <summary>
        /// Follows the same steps as Create_DynamicAnimation: check for a runtime converter,
        /// otherwise build object metadata from a creator, a property initializer and a direct
        /// write handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ExportCSV> Create_ExportCSV(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.ExportCSV>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ExportCSV> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.ExportCSV>
                {
                    // Deserialization starts from a parameterless ExportCSV and fills it through
                    // the property setters.
                    ObjectCreator = () => new global::ApexCharts.ExportCSV(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ExportCSVPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ExportCSVSerializeHandler
                };
                // The ExportCSV descriptors are built only when the library runs the initializer,
                // and its handler is used for direct writes.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.ExportCSV>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // As in the other Create_ methods, this context is recorded as the origin of the
            // returned metadata in both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
