#pragma warning disable 162, 219, 618
namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the JsonTypeInfo for ApexCharts.Lines against the given options; the result is
        /// the same whichever branch runs, except that only the fallback branch carries the
        /// constructor, property list and write handler declared here.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Lines> Create_Lines(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, the type info it supplies through the out parameter is
            // used as it is, and the object metadata below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.Lines>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Lines> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.Lines> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.Lines>
                {
                    // The creator is what deserialization uses to get a fresh Lines before filling
                    // its properties, so Lines must keep a public parameterless constructor.
                    ObjectCreator = () => new global::ApexCharts.Lines(),
                    PropertyMetadataInitializer = _ => LinesPropInit(options),
                    SerializeHandler = LinesSerializeHandler
                };

                // CreateObjectInfo combines the creator, the deferred property list and the write
                // handler into one object contract tied to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.Lines>(options, objectInfo);
                // Null means no type-level number handling override, so the setting from the
                // options applies instead.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches so the type info always reports this context as the resolver it
            // came from, including the one taken from the helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns exactly three entries whose slots match the declaration order OffsetX, OffsetY,
        /// Show; adding a property means growing the array and adding a slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LinesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Get and set go through casts to Lines, so this entry is only valid on Lines
            // instances; a null JsonPropertyName leaves the wire name to come from PropertyName
            // and the options' naming policy, and a null IgnoreCondition defers to the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Lines),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Lines)obj).OffsetX,
                Setter = static (obj, value) => ((global::ApexCharts.Lines)obj).OffsetX = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OffsetX",
                JsonPropertyName = null,
            };

            // Each entry is turned into a JsonPropertyInfo typed to its value, here double?, so a
            // missing offset reads and writes as JSON null.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Lines),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Lines)obj).OffsetY,
                Setter = static (obj, value) => ((global::ApexCharts.Lines)obj).OffsetY = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OffsetY",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);

            // Show is a bool?, so the three states true, false and unset all survive a round trip,
            // the last one as null.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Lines),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Lines)obj).Show,
                Setter = static (obj, value) => ((global::ApexCharts.Lines)obj).Show = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Show",
                JsonPropertyName = null,
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes a Lines by hand without consulting the property list: a null instance becomes
        /// JSON null, otherwise all three properties are written, nulls included.
        /// </summary>
        private void LinesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.Lines? value)
        {
            if (value == null)
            {
                // Returning right after the null literal keeps the writer from opening an object
                // that would never be closed.
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // For OffsetX null, OffsetY 2.5 and Show true this writes an object with null, 2.5 and
            // true under the names stored in PropName_offsetX, PropName_offsetY and PropName_show,
            // in that order.
            writer.WritePropertyName(PropName_offsetX);
            // Each value is passed with the NullableDouble or NullableBoolean type info, so a null
            // value is written as the JSON null literal instead of being dropped.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.OffsetX, NullableDouble);
            writer.WritePropertyName(PropName_offsetY);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.OffsetY, NullableDouble);
            writer.WritePropertyName(PropName_show);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Show, NullableBoolean);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Public entry point for the LocaleOptions contract, resolved through Options so that any
        /// customization registered there is honored.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleOptions> LocaleOptions
        {
            // The ??= stores the first resolved result in _LocaleOptions, so later reads skip the
            // lookup; the cast holds because the lookup is made for typeof(LocaleOptions).
            get => _LocaleOptions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleOptions>)Options.GetTypeInfo(typeof(global::ApexCharts.LocaleOptions));
        }
        /// <summary>
        /// Follows the same pattern as Create_Lines: use the helper's type info if it returns one,
        /// otherwise build object metadata, and stamp this context as origin either way.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleOptions> Create_LocaleOptions(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.LocaleOptions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleOptions> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.LocaleOptions> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.LocaleOptions>
                {
                    ObjectCreator = () => new global::ApexCharts.LocaleOptions(),
                    PropertyMetadataInitializer = _ => LocaleOptionsPropInit(options),
                    SerializeHandler = LocaleOptionsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.LocaleOptions>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns five entries in the order Days, Months, ShortDays, ShortMonths, Toolbar; the
        /// first four are nullable string lists and the last is the nested toolbar contract.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LocaleOptionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.LocaleOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.LocaleOptions)obj).Days,
                Setter = static (obj, value) => ((global::ApexCharts.LocaleOptions)obj).Days = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Days",
                JsonPropertyName = null,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.LocaleOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.LocaleOptions)obj).Months,
                Setter = static (obj, value) => ((global::ApexCharts.LocaleOptions)obj).Months = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Months",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.LocaleOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.LocaleOptions)obj).ShortDays,
                Setter = static (obj, value) => ((global::ApexCharts.LocaleOptions)obj).ShortDays = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShortDays",
                JsonPropertyName = null,
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.LocaleOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.LocaleOptions)obj).ShortMonths,
                Setter = static (obj, value) => ((global::ApexCharts.LocaleOptions)obj).ShortMonths = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShortMonths",
                JsonPropertyName = null,
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>?>(options, info3);

            // Toolbar is typed as ApexCharts.LocaleToolbar without the nullable marker, unlike the
            // four lists; its own metadata comes from the LocaleToolbar contract below.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.LocaleToolbar>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.LocaleOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.LocaleOptions)obj).Toolbar,
                Setter = static (obj, value) => ((global::ApexCharts.LocaleOptions)obj).Toolbar = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Toolbar",
                JsonPropertyName = null,
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.LocaleToolbar>(options, info4);

            return properties;
        }

        /// <summary>
        /// Writes LocaleOptions as one object, giving each list and the toolbar to its own handler
        /// so that nested values are written straight into the same writer.
        /// </summary>
        private void LocaleOptionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.LocaleOptions? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_days);
            // ListStringSerializeHandler receives the list as it is, so a null Days reaches it
            // unchanged and how null is written is left to that handler.
            ListStringSerializeHandler(writer, value.Days);
            writer.WritePropertyName(PropName_months);
            ListStringSerializeHandler(writer, value.Months);
            writer.WritePropertyName(PropName_shortDays);
            ListStringSerializeHandler(writer, value.ShortDays);
            writer.WritePropertyName(PropName_shortMonths);
            ListStringSerializeHandler(writer, value.ShortMonths);
            writer.WritePropertyName(PropName_toolbar);
            // The toolbar goes through LocaleToolbarSerializeHandler, the same handler the
            // LocaleToolbar contract registers, so nested and top-level toolbars produce the same
            // output.
            LocaleToolbarSerializeHandler(writer, value.Toolbar);
            // Closes the object opened above; every path that writes properties reaches this call.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Cached accessor for the LocaleToolbar contract, resolved the same way as LocaleOptions
        /// and held in _LocaleToolbar after the first read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleToolbar> LocaleToolbar
        {
            get => _LocaleToolbar ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleToolbar>)Options.GetTypeInfo(typeof(global::ApexCharts.LocaleToolbar));
        }
        /// <summary>
        /// Builds the LocaleToolbar contract with the same two branches as the other Create_
        /// methods.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleToolbar> Create_LocaleToolbar(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.LocaleToolbar>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.LocaleToolbar> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.LocaleToolbar> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.LocaleToolbar>
                {
                    // Deserialization relies on this creator, so LocaleToolbar needs a public
                    // parameterless constructor, as Lines and LocaleOptions do.
                    ObjectCreator = () => new global::ApexCharts.LocaleToolbar(),
                    PropertyMetadataInitializer = _ => LocaleToolbarPropInit(options),
                    SerializeHandler = LocaleToolbarSerializeHandler
                };

                // Registers LocaleToolbarSerializeHandler as the write handler, which is also what
                // LocaleOptionsSerializeHandler calls for its Toolbar property.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.LocaleToolbar>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Marking the origin here, after both branches, keeps the three contracts in this
            // class consistent about which resolver produced them.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore 162, 219, 618
