/*
 * Supplies System.Text.Json source-generated metadata for chart data-label types, so instances can
 * be serialized through this context without reflection. The public properties cache a
 * JsonTypeInfo per type, looked up through the context's Options. The Create_ methods build that
 * info, either from a runtime custom converter or from an object description whose property list
 * comes lazily from the matching PropInit method. Each PropInit method returns a fixed-size array
 * of property descriptors whose static getter and setter lambdas cast the boxed instance to its
 * declared type.
 */
#nullable enable annotations
#nullable disable warnings

// Suppress warnings about [Obsolete] member usage in generated code.
#pragma warning disable CS0612, CS0618

namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the six property descriptors for RadialBarDataLabelsName, one array slot per
        /// public property. Every entry reaches its member through a cast from object instead of
        /// reflection. The same options are passed to each CreatePropertyInfo call, so the naming
        /// policy, ignore defaults and converters configured there apply to every property.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RadialBarDataLabelsNamePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of infoN blocks below. Adding a property to the
            // type means raising this count and filling the new slot; an assignment past the end
            // throws IndexOutOfRangeException.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Converter, IgnoreCondition and NumberHandling are null here and in every entry
            // below, so each falls back to what options supply, such as the default string
            // converter and the options' DefaultIgnoreCondition. JsonPropertyName is null, so the
            // JSON name is PropertyName after any naming policy: "Color" stays "Color" with no
            // policy and becomes "color" under camel case.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsName),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsName)obj).Color,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsName)obj).Color = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
            };
            // CreatePropertyInfo turns the value description into a JsonPropertyInfo bound to
            // options, and the slot index fixes its position in the returned array.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsName),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsName)obj).FontFamily,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsName)obj).FontFamily = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontFamily",
                JsonPropertyName = null,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsName),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsName)obj).FontSize,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsName)obj).FontSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontSize",
                JsonPropertyName = null,
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // FontWeight is declared as object. On write the value is serialized by its runtime
            // type, so a number and a string both work. On read, default object handling produces
            // a JsonElement, not the CLR type that was written.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsName),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsName)obj).FontWeight,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsName)obj).FontWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontWeight",
                JsonPropertyName = null,
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // OffsetY is a nullable double. A null value is written as JSON null unless options
            // ignore nulls, and number handling from options decides whether quoted numbers are
            // accepted.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsName),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsName)obj).OffsetY,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsName)obj).OffsetY = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OffsetY",
                JsonPropertyName = null,
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // Show is a nullable bool, so null and false are distinct values here, and JSON null
            // reads back as null rather than false.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Boolean>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsName),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsName)obj).Show,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsName)obj).Show = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Show",
                JsonPropertyName = null,
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The returned array reaches the type info through PropertyMetadataInitializer, which
            // runs this method when the type's property metadata is built, not when the type info
            // object is created.
            return properties;
        }

        /// <summary>
        /// Metadata for RadialBarDataLabelsTotal, suitable for passing to JsonSerializer calls that
        /// use this context.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsTotal> RadialBarDataLabelsTotal
        {
            // The ??= stores the first result in the backing field, so later reads skip the
            // lookup. Resolution goes through Options.GetTypeInfo, and the cast assumes the result
            // is a JsonTypeInfo of exactly this type.
            get => _RadialBarDataLabelsTotal ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsTotal>)Options.GetTypeInfo(typeof(global::ApexCharts.RadialBarDataLabelsTotal));
        }

        /// <summary>
        /// Has two outcomes. If the helper supplies type info for a runtime custom converter, that
        /// info is used as is. Otherwise a plain object contract is built from the parameterless
        /// constructor and the property list below. Either way the result is tagged with this
        /// context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsTotal> Create_RadialBarDataLabelsTotal(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo is already filled and the generated object
            // contract is skipped entirely, so the check must come before any contract is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.RadialBarDataLabelsTotal>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsTotal> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.RadialBarDataLabelsTotal>
                {
                    // Deserialization creates an instance with the public parameterless
                    // constructor and then assigns properties through the setters; because both
                    // constructor-parameter members are null, no values are bound as constructor
                    // arguments. The initializer ignores its argument and uses the options
                    // captured from this call. SerializeHandler is null, so writing goes through
                    // the property metadata instead of a fast-path writer.
                    ObjectCreator = () => new global::ApexCharts.RadialBarDataLabelsTotal(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RadialBarDataLabelsTotalPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };
                // CreateObjectInfo combines options with the object description, but the property
                // array is not built yet at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null sets no type-level number handling override, so number handling for this
                // type is left to options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after the branch so the info records this context as its source on both paths,
            // including info that came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds seven entries for the total label. It shares Color, FontFamily, FontSize,
        /// FontWeight and Show with the name label, has no OffsetY, and adds Label and Formatter,
        /// both strings.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RadialBarDataLabelsTotalPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Seven slots cover indexes 0 through 6, and the count must grow with each added
            // entry.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Color,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Color = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).FontFamily,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).FontFamily = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontFamily",
                JsonPropertyName = null,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).FontSize,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).FontSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontSize",
                JsonPropertyName = null,
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).FontWeight,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).FontWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FontWeight",
                JsonPropertyName = null,
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Label sits at index 4, between FontWeight and Show. In the name label's array index
            // 4 is OffsetY, so code must not assume the two arrays line up by position.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Label,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Label = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Label",
                JsonPropertyName = null,
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Boolean>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Show,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Show = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Show",
                JsonPropertyName = null,
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Formatter is typed as string, so it round-trips as a JSON string like any other text
            // field, and the serializer does not interpret its contents.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.RadialBarDataLabelsTotal),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Formatter,
                Setter = static (obj, value) => ((global::ApexCharts.RadialBarDataLabelsTotal)obj).Formatter = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Formatter",
                JsonPropertyName = null,
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // As with the name label, this array becomes the type's property list when its
            // metadata is built.
            return properties;
        }

        /// <summary>
        /// Cached metadata accessor for RadialBarDataLabelsValue, using the same lazy lookup
        /// through Options as RadialBarDataLabelsTotal.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsValue> RadialBarDataLabelsValue
        {
            get => _RadialBarDataLabelsValue ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsValue>)Options.GetTypeInfo(typeof(global::ApexCharts.RadialBarDataLabelsValue));
        }

        /// <summary>
        /// Mirrors Create_RadialBarDataLabelsTotal, except that the property list comes from
        /// RadialBarDataLabelsValuePropInit, invoked lazily with the options captured from this
        /// call.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsValue> Create_RadialBarDataLabelsValue(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result means a runtime converter's type info is used and no object contract
            // is generated for this type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.RadialBarDataLabelsValue>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.RadialBarDataLabelsValue> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.RadialBarDataLabelsValue>
                {
                    ObjectCreator = () => new global::ApexCharts.RadialBarDataLabelsValue(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RadialBarDataLabelsValuePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };
                // The resulting info holds the object description, and its properties are produced
                // only when the initializer runs.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Setting the resolver after the branch covers both the converter path and the
            // generated path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0612, CS0618
