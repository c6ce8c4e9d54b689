/*
 * Supplies System.Text.Json contract metadata and direct write handlers for the ApexCharts export
 * settings (ExportOptions with its nested ExportCSV, ExportSvg and ExportPng objects) and starts
 * the same setup for Fill. Each public property resolves its type's JsonTypeInfo through Options
 * on first use and caches it in a backing field. Each Create_ method builds object metadata from a
 * parameterless constructor, a lazily run PropInit array of per-property getters and setters, and
 * a SerializeHandler, unless a runtime custom converter for that type takes over. The
 * ExportOptions handler writes its three nested objects by calling their handlers directly, so one
 * call writes the whole tree.
 */
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
namespace SolriNo.Client.JsonSafeSerializaton
{
    using ApexCharts;
    using Calbelor.Proxy.Api;
    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using SolriNo.Client.Models;
    using System;
    using System.Buffers;
    using System.Collections.Immutable;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using static System.Text.Json.JsonSerializer;
    
    public partial class SourceGenerationContext : JsonSerializerContext
    {
    
        /// <summary>
        /// Builds the seven string property descriptors of ExportCSV that the serializer uses to
        /// read and write its members. Each getter and setter casts the incoming object to
        /// ExportCSV, so passing any other type throws InvalidCastException. Each Converter is
        /// null, so the string converter comes from the options. Each JsonPropertyName is null, so
        /// the JSON name is the CLR PropertyName after the options' naming policy is applied.
        /// </summary>
        private static JsonPropertyInfo[] ExportCSVPropInit(JsonSerializerOptions options)
        {
            // The array length of seven has to equal the number of descriptors filled below. A
            // slot left unfilled would remain null in the returned array.
            var properties = new JsonPropertyInfo[7];
    
            // The setter uses the null-forgiving operator, so a JSON null is stored as null even
            // though the property is declared non-nullable. IgnoreCondition and NumberHandling are
            // left at their defaults, so the options decide both.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).Filename,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).Filename = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Filename",
                JsonPropertyName = null
            };
            // CreatePropertyInfo binds the descriptor to these options. The string converter and
            // the naming policy are taken from these options, not from any other instance.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).ColumnDelimiter,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).ColumnDelimiter = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ColumnDelimiter",
                JsonPropertyName = null
            };
            // ColumnDelimiter is stored as a plain string. Nothing here checks its length or
            // content.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
    
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).HeaderCategory,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).HeaderCategory = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HeaderCategory",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
    
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).HeaderValue,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).HeaderValue = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HeaderValue",
                JsonPropertyName = null
            };
            // HeaderValue takes index 3. It follows the same pattern as the other string members.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
    
            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).DateFormatter,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).DateFormatter = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DateFormatter",
                JsonPropertyName = null
            };
            // DateFormatter is declared as a string, so whatever text it holds is written and read
            // back unchanged.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
    
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).CategoryFormatter,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).CategoryFormatter = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CategoryFormatter",
                JsonPropertyName = null
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
    
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportCSV),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportCSV)obj).ValueFormatter,
                Setter = static (obj, value) => ((global::ApexCharts.ExportCSV)obj).ValueFormatter = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ValueFormatter",
                JsonPropertyName = null
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
    
            // The array order matches the write order in ExportCSVSerializeHandler, which is
            // Filename first and ValueFormatter last.
            return properties;
        }
    
        /// <summary>
        /// Writes an ExportCSV straight to the writer without consulting the property descriptors
        /// above. Every one of the seven properties is always written, even a null one.
        /// Utf8JsonWriter.WriteString writes a JSON null for a null string, so an ExportCSV with
        /// only Filename set still yields seven name/value pairs, six of them null.
        /// </summary>
        private void ExportCSVSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.ExportCSV? value)
        {
            // A null ExportCSV becomes the JSON literal null instead of an object. For this reason
            // ExportOptionsSerializeHandler can pass a null Csv here without checking it first.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
    
            // The property names come from the shared PropName_ fields, which hold pre-encoded
            // names. The same filename name is reused by the Png and Svg handlers.
            writer.WriteString(PropName_filename, value.Filename);
            writer.WriteString(PropName_columnDelimiter, value.ColumnDelimiter);
            writer.WriteString(PropName_headerCategory, value.HeaderCategory);
            writer.WriteString(PropName_headerValue, value.HeaderValue);
            writer.WriteString(PropName_dateFormatter, value.DateFormatter);
            writer.WriteString(PropName_categoryFormatter, value.CategoryFormatter);
            writer.WriteString(PropName_valueFormatter, value.ValueFormatter);
    
            // WriteEndObject has to pair with WriteStartObject above, or the writer's depth
            // tracking stays unbalanced for the enclosing object.
            writer.WriteEndObject();
        }
    
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.ExportOptions> ExportOptions
        {
            // On first access, Options.GetTypeInfo resolves the contract and the result is cast
            // and stored in _ExportOptions. Every later access returns the cached field without
            // asking Options again.
            get => _ExportOptions ??= (JsonTypeInfo<global::ApexCharts.ExportOptions>)Options.GetTypeInfo(typeof(global::ApexCharts.ExportOptions));
        }
    
        /// <summary>
        /// Produces the contract for ExportOptions. If the options carry a runtime custom converter
        /// for this type, TryGetTypeInfoForRuntimeCustomConverter returns true and that info is
        /// used as is. Otherwise object metadata is built here. In both cases OriginatingResolver
        /// is set to this context.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.ExportOptions> Create_ExportOptions(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.ExportOptions>(options, out JsonTypeInfo<global::ApexCharts.ExportOptions> jsonTypeInfo))
            {
                // PropertyMetadataInitializer ignores the context argument it receives and calls
                // ExportOptionsPropInit with the options captured from this method. The property
                // array is built only when the serializer first needs it.
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.ExportOptions>
                {
                    // Deserialization needs the parameterless constructor.
                    // ObjectWithParameterizedConstructorCreator and
                    // ConstructorParameterMetadataInitializer are null, so no constructor
                    // arguments are read from JSON.
                    ObjectCreator = static () => new global::ApexCharts.ExportOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ExportOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ExportOptionsSerializeHandler
                };
    
                // CreateObjectInfo combines the creator, the lazy property initializer and the
                // serialize handler into one contract bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.ExportOptions>(options, objectInfo);
                // A null NumberHandling leaves number handling to the options, so this type adds
                // no override.
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Setting OriginatingResolver records this context as the source of the contract. This
            // applies even when the contract came from the custom-converter branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
    
        /// <summary>
        /// Builds the three object-valued properties Csv, Svg and Png. Their Converter is null, so
        /// each nested type's contract is resolved from the options when the property is bound. The
        /// setter's null-forgiving operator lets a JSON null clear a nested object.
        /// </summary>
        private static JsonPropertyInfo[] ExportOptionsPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
    
            // The type argument ExportCSV on this descriptor determines which contract the Csv
            // property resolves to.
            var info0 = new JsonPropertyInfoValues<global::ApexCharts.ExportCSV>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportOptions)obj).Csv,
                Setter = static (obj, value) => ((global::ApexCharts.ExportOptions)obj).Csv = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Csv",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    
            // Svg uses ExportSvg as its type argument. Its contract is resolved separately from
            // the Csv and Png properties.
            var info1 = new JsonPropertyInfoValues<global::ApexCharts.ExportSvg>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportOptions)obj).Svg,
                Setter = static (obj, value) => ((global::ApexCharts.ExportOptions)obj).Svg = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Svg",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
    
            var info2 = new JsonPropertyInfoValues<global::ApexCharts.ExportPng>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportOptions),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportOptions)obj).Png,
                Setter = static (obj, value) => ((global::ApexCharts.ExportOptions)obj).Png = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Png",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
    
            // The order Csv, Svg, Png matches the write order in ExportOptionsSerializeHandler.
            return properties;
        }
    
        /// <summary>
        /// Writes ExportOptions as one object whose three values are produced by the nested
        /// handlers, not by looking up their contracts. For example, Csv null, Svg with Filename
        /// "a" and Png null gives the csv name with null, the svg name with an object holding
        /// filename "a", and the png name with null.
        /// </summary>
        private void ExportOptionsSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.ExportOptions? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
    
            // The name has to be written before calling the nested handler, because that handler
            // writes only a value: either null or a complete object.
            writer.WritePropertyName(PropName_csv);
            ExportCSVSerializeHandler(writer, value.Csv);
            writer.WritePropertyName(PropName_svg);
            ExportSvgSerializeHandler(writer, value.Svg);
            writer.WritePropertyName(PropName_png);
            ExportPngSerializeHandler(writer, value.Png);
    
            writer.WriteEndObject();
        }
    
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.ExportPng> ExportPng
        {
            // Lazily resolves and caches the ExportPng contract in _ExportPng, the same way as the
            // ExportOptions property.
            get => _ExportPng ??= (JsonTypeInfo<global::ApexCharts.ExportPng>)Options.GetTypeInfo(typeof(global::ApexCharts.ExportPng));
        }
    
        /// <summary>
        /// Uses the same flow as Create_ExportOptions. A runtime custom converter takes precedence
        /// over the metadata built here, and OriginatingResolver is set on both paths.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.ExportPng> Create_ExportPng(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.ExportPng>(options, out JsonTypeInfo<global::ApexCharts.ExportPng> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.ExportPng>
                {
                    ObjectCreator = static () => new global::ApexCharts.ExportPng(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ExportPngPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ExportPngSerializeHandler
                };
    
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.ExportPng>(options, objectInfo);
                // A null NumberHandling defers to the options' number handling.
                jsonTypeInfo.NumberHandling = null;
            }
    
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
    
        /// <summary>
        /// ExportPng has a single property, Filename, so the array holds one descriptor at index 0.
        /// </summary>
        private static JsonPropertyInfo[] ExportPngPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
    
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportPng),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportPng)obj).Filename,
                Setter = static (obj, value) => ((global::ApexCharts.ExportPng)obj).Filename = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Filename",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    
            return properties;
        }
    
        /// <summary>
        /// A null ExportPng becomes the JSON literal null. Otherwise it becomes an object holding
        /// only the filename, and that value is null when Filename is null.
        /// </summary>
        private void ExportPngSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.ExportPng? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
    
            writer.WriteString(PropName_filename, value.Filename);
    
            writer.WriteEndObject();
        }
    
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.ExportSvg> ExportSvg
        {
            // Lazily resolves and caches the ExportSvg contract in _ExportSvg.
            get => _ExportSvg ??= (JsonTypeInfo<global::ApexCharts.ExportSvg>)Options.GetTypeInfo(typeof(global::ApexCharts.ExportSvg));
        }
    
        /// <summary>
        /// Mirrors Create_ExportPng apart from the type. ExportSvg is built from its parameterless
        /// constructor, and a single Filename descriptor comes from ExportSvgPropInit.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.ExportSvg> Create_ExportSvg(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.ExportSvg>(options, out JsonTypeInfo<global::ApexCharts.ExportSvg> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.ExportSvg>
                {
                    ObjectCreator = static () => new global::ApexCharts.ExportSvg(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ExportSvgPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ExportSvgSerializeHandler
                };
    
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.ExportSvg>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
    
        /// <summary>
        /// The single Filename descriptor belongs to ExportSvg, so its getter and setter cast to
        /// ExportSvg, not to ExportPng.
        /// </summary>
        private static JsonPropertyInfo[] ExportSvgPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
    
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.ExportSvg),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.ExportSvg)obj).Filename,
                Setter = static (obj, value) => ((global::ApexCharts.ExportSvg)obj).Filename = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Filename",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    
            return properties;
        }
    
        /// <summary>
        /// Uses the same output shape as ExportPngSerializeHandler: null for a missing object,
        /// otherwise an object with only the filename.
        /// </summary>
        private void ExportSvgSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.ExportSvg? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
    
            writer.WriteString(PropName_filename, value.Filename);
    
            writer.WriteEndObject();
        }
    
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.Fill> Fill
        {
            // Lazily resolves and caches the Fill contract in _Fill on first access.
            get => _Fill ??= (JsonTypeInfo<global::ApexCharts.Fill>)Options.GetTypeInfo(typeof(global::ApexCharts.Fill));
        }
    
        /// <summary>
        /// Follows the same pattern as the export types. Unless a runtime custom converter for Fill
        /// applies, Fill is created with its parameterless constructor, its properties come from
        /// FillPropInit, and writing goes through FillSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::ApexCharts.Fill> Create_Fill(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.Fill>(options, out JsonTypeInfo<global::ApexCharts.Fill> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.Fill>
                {
                    ObjectCreator = static () => new global::ApexCharts.Fill(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FillPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = FillSerializeHandler
                };
    
                // The property array is built lazily inside CreateObjectInfo's contract, so
                // FillPropInit runs only when Fill's members are first needed.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.Fill>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            // OriginatingResolver is set here just as for the export types, whichever branch
            // produced the contract.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
