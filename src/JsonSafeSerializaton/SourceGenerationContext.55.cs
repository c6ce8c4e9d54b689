/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for the ApexCharts
 * types XAxisGroup, XAxisGroups and XAxisGroupStyle, and the metadata factory for XAxisLabels.
 * Each type follows the same path: a public property caches the JsonTypeInfo that the context's
 * Options resolve, and a Create_ method builds that JsonTypeInfo. A PropInit method describes each
 * property for the metadata-driven path, and a SerializeHandler writes the object directly. The
 * handlers chain into one another for nested values: XAxisGroups calls the list handler and then
 * XAxisGroupStyleSerializeHandler, which calls ColorSerializeHandler. The property names written
 * come from shared PropName_ fields of the partial class.
 */
#nullable disable
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
namespace SolriNo.Client.JsonSafeSerializaton
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Text.Encodings.Web;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using System.Text.Json;
    using Calbelor.Proxy.Api;
    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using SolriNo.Client.Models;
    using ApexCharts;

    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
/// <summary>
/// The cast holds because Options.GetTypeInfo returns metadata for exactly the requested type. The
/// ??= stores the first result in _XAxisGroup, so only the first read does the lookup.
/// </summary>
public JsonTypeInfo<ApexCharts.XAxisGroup> XAxisGroup
        {
            get => _XAxisGroup ??= (JsonTypeInfo<ApexCharts.XAxisGroup>)Options.GetTypeInfo(typeof(ApexCharts.XAxisGroup));
        }

        /// <summary>
        /// When the options carry a custom converter for XAxisGroup,
        /// TryGetTypeInfoForRuntimeCustomConverter returns metadata for that converter and the
        /// whole object description below is skipped. Otherwise the object metadata is built from a
        /// parameterless constructor, lazily created property metadata and the fast-path handler.
        /// </summary>
        private JsonTypeInfo<ApexCharts.XAxisGroup> Create_XAxisGroup(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ApexCharts.XAxisGroup>(options, out JsonTypeInfo<ApexCharts.XAxisGroup>? jsonTypeInfo))
            {
                JsonObjectInfoValues<ApexCharts.XAxisGroup> objectInfo = new JsonObjectInfoValues<ApexCharts.XAxisGroup>
                {
                    ObjectCreator = static () => new ApexCharts.XAxisGroup(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => XAxisGroupPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = XAxisGroupSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApexCharts.XAxisGroup>(options, objectInfo);
                // A null here means no type-level number handling, so the options' own
                // NumberHandling setting applies to Cols.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches reach this line, so converter-backed metadata is tagged with this
            // context as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The array size must equal the number of properties filled in, here 2. Its order sets the
        /// member order on the metadata path: Title first, then Cols.
        /// </summary>
        private static JsonPropertyInfo[] XAxisGroupPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // With JsonPropertyName null, the JSON name is derived from PropertyName through the
            // options' naming policy. The null-forgiving value! in the setter only silences the
            // compiler, so a JSON null still reaches Title.
            JsonPropertyInfoValues<string> Title = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroup),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroup)obj).Title,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroup)obj).Title = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Title",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, Title);

            // Cols is an int. Under default number handling, a quoted value such as "3" fails to
            // read unless the options allow numbers read from strings.
            JsonPropertyInfoValues<int> Cols = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroup),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroup)obj).Cols,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroup)obj).Cols = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Cols",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, Cols);

            return properties;
        }

        /// <summary>
        /// A null instance becomes a JSON null rather than an empty object. Every property is
        /// written, and none is skipped for being null or default, because no ignore condition
        /// applies on this path.
        /// </summary>
        private void XAxisGroupSerializeHandler(Utf8JsonWriter writer, ApexCharts.XAxisGroup? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // If Title is null, this overload writes a JSON null. For example, Title "Q1" with
            // Cols 3 gives an object with a string member and then the number 3.
            writer.WriteString(PropName_title, value.Title);
            writer.WriteNumber(PropName_cols, value.Cols);

            writer.WriteEndObject();
        }

/// <summary>
/// Caches the resolved metadata in _XAxisGroups the same way XAxisGroup does, with the lookup done
/// only on first read.
/// </summary>
public JsonTypeInfo<ApexCharts.XAxisGroups> XAxisGroups
        {
            get => _XAxisGroups ??= (JsonTypeInfo<ApexCharts.XAxisGroups>)Options.GetTypeInfo(typeof(ApexCharts.XAxisGroups));
        }

        /// <summary>
        /// Follows the same converter check and object-metadata path as Create_XAxisGroup, wired to
        /// the XAxisGroups initializer and handler.
        /// </summary>
        private JsonTypeInfo<ApexCharts.XAxisGroups> Create_XAxisGroups(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ApexCharts.XAxisGroups>(options, out JsonTypeInfo<ApexCharts.XAxisGroups>? jsonTypeInfo))
            {
                JsonObjectInfoValues<ApexCharts.XAxisGroups> objectInfo = new JsonObjectInfoValues<ApexCharts.XAxisGroups>
                {
                    ObjectCreator = static () => new ApexCharts.XAxisGroups(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => XAxisGroupsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = XAxisGroupsSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApexCharts.XAxisGroups>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Two entries, in the order Groups then Style. Both hold reference types whose own
        /// metadata the options resolve when they are read or written.
        /// </summary>
        private static JsonPropertyInfo[] XAxisGroupsPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // Groups is a nullable list of XAxisGroup. Its elements use the XAxisGroup metadata
            // above, so a change to that type affects this property as well.
            JsonPropertyInfoValues<List<ApexCharts.XAxisGroup>?> Groups = new JsonPropertyInfoValues<List<ApexCharts.XAxisGroup>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroups),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroups)obj).Groups,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroups)obj).Groups = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Groups",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, Groups);

            // Style is nullable. The metadata path reads and writes it through the XAxisGroupStyle
            // metadata created further down.
            JsonPropertyInfoValues<ApexCharts.XAxisGroupStyle?> Style = new JsonPropertyInfoValues<ApexCharts.XAxisGroupStyle?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroups),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroups)obj).Style,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroups)obj).Style = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Style",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, Style);

            return properties;
        }

        /// <summary>
        /// Nested values are not written inline. The property name is emitted first, and then the
        /// value is handed to the handler for its type, which writes the value that completes the
        /// pair.
        /// </summary>
        private void XAxisGroupsSerializeHandler(Utf8JsonWriter writer, ApexCharts.XAxisGroups? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each WritePropertyName must be followed by exactly one value, or the writer rejects
            // the next name or the end of the object. The call after it supplies that value.
            writer.WritePropertyName(PropName_groups);
            ListXAxisGroupSerializeHandler(writer, value.Groups);
            writer.WritePropertyName(PropName_style);
            // A null Style still produces a complete pair here, because
            // XAxisGroupStyleSerializeHandler writes a JSON null for it.
            XAxisGroupStyleSerializeHandler(writer, value.Style);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the metadata for XAxisGroupStyle in _XAxisGroupStyle after the first lookup
        /// through Options.
        /// </summary>
        public JsonTypeInfo<ApexCharts.XAxisGroupStyle> XAxisGroupStyle
        {
            get => _XAxisGroupStyle ??= (JsonTypeInfo<ApexCharts.XAxisGroupStyle>)Options.GetTypeInfo(typeof(ApexCharts.XAxisGroupStyle));
        }

        /// <summary>
        /// Follows the same converter check and object construction as the other Create_ methods,
        /// using XAxisGroupStylePropInit and XAxisGroupStyleSerializeHandler.
        /// </summary>
        private JsonTypeInfo<ApexCharts.XAxisGroupStyle> Create_XAxisGroupStyle(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ApexCharts.XAxisGroupStyle>(options, out JsonTypeInfo<ApexCharts.XAxisGroupStyle>? jsonTypeInfo))
            {
                JsonObjectInfoValues<ApexCharts.XAxisGroupStyle> objectInfo = new JsonObjectInfoValues<ApexCharts.XAxisGroupStyle>
                {
                    ObjectCreator = static () => new ApexCharts.XAxisGroupStyle(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => XAxisGroupStylePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = XAxisGroupStyleSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApexCharts.XAxisGroupStyle>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Five entries: Colors, FontSize, FontFamily, FontWeight and CssClass, in that order.
        /// Adding a property means growing the array size and filling the next index.
        /// </summary>
        private static JsonPropertyInfo[] XAxisGroupStylePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

            // Colors has the ApexCharts.Color type. Both the metadata path and the fast path
            // delegate its shape to the Color metadata and its handler.
            JsonPropertyInfoValues<ApexCharts.Color> Colors = new JsonPropertyInfoValues<ApexCharts.Color>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroupStyle),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroupStyle)obj).Colors,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroupStyle)obj).Colors = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Colors",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, Colors);

            // The four string properties are nullable, so their setters store the value with no
            // null-forgiving operator.
            JsonPropertyInfoValues<string?> FontSize = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroupStyle),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroupStyle)obj).FontSize,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroupStyle)obj).FontSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontSize",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, FontSize);

            JsonPropertyInfoValues<string?> FontFamily = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroupStyle),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroupStyle)obj).FontFamily,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroupStyle)obj).FontFamily = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontFamily",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, FontFamily);

            JsonPropertyInfoValues<string?> FontWeight = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroupStyle),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroupStyle)obj).FontWeight,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroupStyle)obj).FontWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontWeight",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, FontWeight);

            JsonPropertyInfoValues<string?> CssClass = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApexCharts.XAxisGroupStyle),
                Converter = null,
                Getter = static obj => ((ApexCharts.XAxisGroupStyle)obj).CssClass,
                Setter = static (obj, value) => ((ApexCharts.XAxisGroupStyle)obj).CssClass = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CssClass",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, CssClass);

            return properties;
        }

        /// <summary>
        /// Writes the five members in the same order as XAxisGroupStylePropInit. A null instance
        /// yields a JSON null.
        /// </summary>
        private void XAxisGroupStyleSerializeHandler(Utf8JsonWriter writer, ApexCharts.XAxisGroupStyle? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_colors);
            // The name is written first and ColorSerializeHandler supplies the value, so the
            // Colors member appears even when its value is null.
            ColorSerializeHandler(writer, value.Colors);
            // A null font or CSS value is written as a JSON null, not left out. Consumers of this
            // JSON therefore see all four keys every time.
            writer.WriteString(PropName_fontSize, value.FontSize);
            writer.WriteString(PropName_fontFamily, value.FontFamily);
            writer.WriteString(PropName_fontWeight, value.FontWeight);
            writer.WriteString(PropName_cssClass, value.CssClass);

            writer.WriteEndObject();
        }

/// <summary>
/// Caches the XAxisLabels metadata in _XAxisLabels after the first Options lookup.
/// </summary>
public JsonTypeInfo<ApexCharts.XAxisLabels> XAxisLabels
        {
            get => _XAxisLabels ??= (JsonTypeInfo<ApexCharts.XAxisLabels>)Options.GetTypeInfo(typeof(ApexCharts.XAxisLabels));
        }

        /// <summary>
        /// Follows the same pattern as the other Create_ methods. The per-property metadata and
        /// fast-path writing come from XAxisLabelsPropInit and XAxisLabelsSerializeHandler.
        /// </summary>
        private JsonTypeInfo<ApexCharts.XAxisLabels> Create_XAxisLabels(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ApexCharts.XAxisLabels>(options, out JsonTypeInfo<ApexCharts.XAxisLabels>? jsonTypeInfo))
            {
                JsonObjectInfoValues<ApexCharts.XAxisLabels> objectInfo = new JsonObjectInfoValues<ApexCharts.XAxisLabels>
                {
                    ObjectCreator = static () => new ApexCharts.XAxisLabels(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => XAxisLabelsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = XAxisLabelsSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApexCharts.XAxisLabels>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

}
}
#pragma warning restore CS0162 // Unreachable code detected
#pragma warning restore CS0219 // Variable is assigned but its value is never used
