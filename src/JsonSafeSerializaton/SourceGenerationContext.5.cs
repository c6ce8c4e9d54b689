/*
 * Supplies System.Text.Json contract metadata for two ApexCharts annotation types as part of the
 * partial SourceGenerationContext. For AnnotationsPointImage, a factory first checks for a runtime
 * custom converter. Otherwise it builds object info from a parameterless constructor, a property
 * initializer that yields five property descriptors, and a direct writer that emits the object
 * without walking that metadata. AnnotationsText uses the same factory shape but has no direct
 * writer, and a public property caches its type info, which it obtains through Options. Warning
 * CS0162 (unreachable code) is suppressed for the whole file and restored after the namespace.
 */
#pragma warning disable CS0162

namespace SolriNo.Client.JsonSafeSerializaton
{
    using System.Text.Json.Serialization;

    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using SolriNo.Client.Models;

    using Calbelor.Proxy.Api;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization.Metadata;

    using ApexCharts;


    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::ApexCharts.AnnotationsPointImage> Create_AnnotationsPointImage(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.AnnotationsPointImage>(options, out JsonTypeInfo<global::ApexCharts.AnnotationsPointImage> jsonTypeInfo))
            {
                // Properties are described through a delegate that captures options, so
                // AnnotationsPointImagePropInit runs only when the library asks for property
                // metadata, not when this factory runs.
                JsonObjectInfoValues<global::ApexCharts.AnnotationsPointImage> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.AnnotationsPointImage(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AnnotationsPointImagePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = AnnotationsPointImageSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.AnnotationsPointImage>(options, objectInfo);
                // The default number handling is strict, so double properties must appear as JSON
                // numbers and not as quoted strings unless a property overrides this.
                jsonTypeInfo.NumberHandling = default;
            }
            // Marks the type info as coming from this context. The converter branch gets the same
            // tag.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds one descriptor per property in the fixed order Height, OffsetX, OffsetY, Path,
        /// Width. The array length of 5 must match the number of slots filled below, or a slot
        /// would stay null. Each JsonPropertyName is null, so the JSON name comes from PropertyName
        /// together with the options' naming policy.
        /// </summary>
        private static JsonPropertyInfo[] AnnotationsPointImagePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

            // With a null Converter, the options pick the converter for double?. The getter and
            // setter cast obj to AnnotationsPointImage, so they must only ever receive that type.
            JsonPropertyInfoValues<double?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsPointImage),
                Converter = null as global::System.Text.Json.Serialization.JsonConverter<global::System.Double?>,
                Getter = static obj => ((global::ApexCharts.AnnotationsPointImage)obj).Height,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsPointImage)obj).Height = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Height",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
            
            JsonPropertyInfoValues<double?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsPointImage),
                Converter = null as global::System.Text.Json.Serialization.JsonConverter<global::System.Double?>,
                Getter = static obj => ((global::ApexCharts.AnnotationsPointImage)obj).OffsetX,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsPointImage)obj).OffsetX = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OffsetX",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info2);
            
            JsonPropertyInfoValues<double?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsPointImage),
                Converter = null as global::System.Text.Json.Serialization.JsonConverter<global::System.Double?>,
                Getter = static obj => ((global::ApexCharts.AnnotationsPointImage)obj).OffsetY,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsPointImage)obj).OffsetY = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OffsetY",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info3);
            
            // Path is the only string member. The other four are nullable doubles that share the
            // same descriptor shape.
            JsonPropertyInfoValues<global::System.String> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsPointImage),
                Converter = null as global::System.Text.Json.Serialization.JsonConverter<global::System.String>,
                Getter = static obj => ((global::ApexCharts.AnnotationsPointImage)obj).Path,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsPointImage)obj).Path = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Path",
                JsonPropertyName = null
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            

            JsonPropertyInfoValues<double?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsPointImage),
                Converter = null as global::System.Text.Json.Serialization.JsonConverter<global::System.Double?>,
                Getter = static obj => ((global::ApexCharts.AnnotationsPointImage)obj).Width,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsPointImage)obj).Width = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Width",
                JsonPropertyName = null
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes the object in the same fixed member order, using the prebuilt PropName_ names
        /// instead of the metadata above. A null instance becomes a JSON null. No ignore condition
        /// is checked, so every member is always written, even when its value is null.
        /// </summary>
        private void AnnotationsPointImageSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.AnnotationsPointImage? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_height);
            // Each nullable double goes through the NullableDouble type info. For example, Height
            // = null and Width = 40 write the value null for the height entry and 40 for the width
            // entry, and both entries are present.
            JsonSerializer.Serialize<global::System.Double?>(writer, value.Height, NullableDouble);
            writer.WritePropertyName(PropName_offsetX);
            JsonSerializer.Serialize<global::System.Double?>(writer, value.OffsetX, NullableDouble);
            writer.WritePropertyName(PropName_offsetY);
            JsonSerializer.Serialize<global::System.Double?>(writer, value.OffsetY, NullableDouble);
            // WriteString writes a JSON null when Path is null, so the path entry is never left
            // out.
            writer.WriteString(PropName_path, value.Path);
            writer.WritePropertyName(PropName_width);
            JsonSerializer.Serialize<global::System.Double?>(writer, value.Width, NullableDouble);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.AnnotationsText> AnnotationsText
        {
            // The first access looks the info up through Options.GetTypeInfo, which resolves back
            // through this context's factories, and stores it in _AnnotationsText. Later accesses
            // return the stored instance without another lookup.
            get => _AnnotationsText ??= (JsonTypeInfo<global::ApexCharts.AnnotationsText>)Options.GetTypeInfo(typeof(global::ApexCharts.AnnotationsText));
        }

        private JsonTypeInfo<global::ApexCharts.AnnotationsText> Create_AnnotationsText(JsonSerializerOptions options)
        {
            // Uses the same converter-first check as the point-image factory, so a runtime
            // converter for AnnotationsText takes precedence over the object description.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.AnnotationsText>(options, out JsonTypeInfo<global::ApexCharts.AnnotationsText> jsonTypeInfo))
            {
                // SerializeHandler is null here. Unlike AnnotationsPointImage, AnnotationsText is
                // therefore serialized by walking the property metadata that
                // AnnotationsTextPropInit supplies.
                JsonObjectInfoValues<global::ApexCharts.AnnotationsText> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.AnnotationsText(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AnnotationsTextPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.AnnotationsText>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            // The resolver tag is applied on both branches before the info is returned, as in the
            // point-image factory.
            return jsonTypeInfo;
        }
   }
}
#pragma warning restore CS0162
