/*
 * Supplies System.Text.Json metadata and write routines for several ApexCharts option types, so
 * that they serialize through fixed delegates rather than reflection. For each type, a public
 * property caches the JsonTypeInfo that Options.GetTypeInfo returns. A Create_ method builds that
 * info from three parts: a parameterless object creator, a property initializer that runs on
 * demand, and a serialize handler. The PropInit methods describe each property with static getter
 * and setter lambdas. The SerializeHandler methods write an instance straight to a Utf8JsonWriter,
 * and they call each other for nested option objects. The metadata path and the handlers list the
 * same properties, so adding or renaming a property means changing both.
 */
namespace SolriNo.Client.JsonSafeSerializaton;

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Describes the single UseFillColor property of PlotOptionsCandlestickWick. The array length
    /// of one must match the number of entries filled in below.
    /// </summary>
    private static JsonPropertyInfo[] PlotOptionsCandlestickWickPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

        // Converter is null, so the bool? converter comes from the options. JsonPropertyName is
        // null, so the JSON name is derived from "UseFillColor" by the options' naming policy.
        // IgnoreCondition is null, so the options' default ignore rule applies. The getter and
        // setter cast the object to PlotOptionsCandlestickWick, so passing any other type fails
        // with an invalid cast.
        var info0 = new JsonPropertyInfoValues<bool?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsCandlestickWick),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsCandlestickWick)obj).UseFillColor,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsCandlestickWick)obj).UseFillColor = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UseFillColor",
            JsonPropertyName = null
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        return properties;
    }

    /// <summary>
    /// Writes a wick as an object holding only the name in PropName_useFillColor. This handler uses
    /// that stored name rather than the naming policy, so the two must agree for both paths to emit
    /// the same JSON.
    /// </summary>
    private void PlotOptionsCandlestickWickSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.PlotOptionsCandlestickWick? value)
    {
        // A null wick is written as the JSON null literal, not as an empty object, so the caller's
        // property still appears.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_useFillColor);
        // Going through the NullableBoolean type info writes true, false or null. The property
        // therefore always appears, even when UseFillColor is unset.
        JsonSerializer.Serialize(writer, value.UseFillColor, NullableBoolean);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::ApexCharts.PlotOptionsDonut> PlotOptionsDonut => _PlotOptionsDonut ??= (JsonTypeInfo<global::ApexCharts.PlotOptionsDonut>)Options.GetTypeInfo(typeof(global::ApexCharts.PlotOptionsDonut));

    /// <summary>
    /// Builds the contract for PlotOptionsDonut when the options first ask for it. The public
    /// PlotOptionsDonut property reaches this method through Options.GetTypeInfo and keeps the
    /// result in _PlotOptionsDonut for later calls.
    /// </summary>
    private JsonTypeInfo<global::ApexCharts.PlotOptionsDonut> Create_PlotOptionsDonut(JsonSerializerOptions options)
    {
        // When the helper yields a type info for a converter registered at runtime, that info is
        // kept unchanged. The object metadata below is skipped, and only OriginatingResolver is
        // set on it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PlotOptionsDonut>(options, out JsonTypeInfo<global::ApexCharts.PlotOptionsDonut> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::ApexCharts.PlotOptionsDonut> objectInfo = new JsonObjectInfoValues<global::ApexCharts.PlotOptionsDonut>
            {
                // Deserialization creates the object with the parameterless constructor and then
                // fills it through the setters. No constructor parameters are ever bound from
                // JSON.
                ObjectCreator = () => new global::ApexCharts.PlotOptionsDonut(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PlotOptionsDonutPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = PlotOptionsDonutSerializeHandler
            };

            // The property initializer captures options and ignores the context argument. The
            // PropInit method therefore runs only when the property list is first needed, not when
            // this info is created.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Leaving NumberHandling null lets the options' number handling apply to this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // This runs on both branches, so even a type info built for a runtime converter records
        // this context as the resolver it came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Lists Background, Labels and Size in that order, which is also the order
    /// PlotOptionsDonutSerializeHandler writes them. An index written twice, or one left empty,
    /// would leave the array out of step with its length of three.
    /// </summary>
    private static JsonPropertyInfo[] PlotOptionsDonutPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsDonut),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsDonut)obj).Background,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsDonut)obj).Background = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Background",
            JsonPropertyName = null
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Labels has the nested DonutLabels type, whose own metadata is looked up from the options
        // when this property is used on the metadata path.
        var info1 = new JsonPropertyInfoValues<global::ApexCharts.DonutLabels>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsDonut),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsDonut)obj).Labels,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsDonut)obj).Labels = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Labels",
            JsonPropertyName = null
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Size is declared as a string, so a value such as a percentage is emitted as a JSON
        // string, never as a number.
        var info2 = new JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsDonut),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsDonut)obj).Size,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsDonut)obj).Size = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Size",
            JsonPropertyName = null
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

    /// <summary>
    /// Writes Background, Labels and Size in the same order as the metadata array, always emitting
    /// all three names.
    /// </summary>
    private void PlotOptionsDonutSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.PlotOptionsDonut? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // For a null string, Utf8JsonWriter.WriteString writes the null literal, so a missing
        // Background still produces the key with null.
        writer.WriteString(PropName_background, value.Background);
        writer.WritePropertyName(PropName_labels);
        // The nested object is written by calling its handler directly, with no type info lookup.
        // The DonutLabels layout is therefore whatever that handler produces.
        DonutLabelsSerializeHandler(writer, value.Labels);
        writer.WriteString(PropName_size, value.Size);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmap> PlotOptionsHeatmap => _PlotOptionsHeatmap ??= (JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmap>)Options.GetTypeInfo(typeof(global::ApexCharts.PlotOptionsHeatmap));

    /// <summary>
    /// Same construction as the donut contract, applied to PlotOptionsHeatmap, with the result
    /// cached in _PlotOptionsHeatmap by the public property.
    /// </summary>
    private JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmap> Create_PlotOptionsHeatmap(JsonSerializerOptions options)
    {
        // A converter registered at runtime for PlotOptionsHeatmap takes precedence over the
        // object metadata built below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PlotOptionsHeatmap>(options, out JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmap> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::ApexCharts.PlotOptionsHeatmap> objectInfo = new JsonObjectInfoValues<global::ApexCharts.PlotOptionsHeatmap>
            {
                ObjectCreator = () => new global::ApexCharts.PlotOptionsHeatmap(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PlotOptionsHeatmapPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = PlotOptionsHeatmapSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes seven heatmap properties. The array length must stay equal to the number of infoN
    /// entries stored, and the order matches PlotOptionsHeatmapSerializeHandler.
    /// </summary>
    private static JsonPropertyInfo[] PlotOptionsHeatmapPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

        // ColorScale is a nested PlotOptionsHeatmapColorScale, whose contract is produced by
        // Create_PlotOptionsHeatmapColorScale below.
        var info0 = new JsonPropertyInfoValues<global::ApexCharts.PlotOptionsHeatmapColorScale>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).ColorScale,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).ColorScale = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ColorScale",
            JsonPropertyName = null
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<bool?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).Distributed,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).Distributed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Distributed",
            JsonPropertyName = null
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<bool?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).EnableShades,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).EnableShades = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EnableShades",
            JsonPropertyName = null
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // Radius is a double?, so an unset radius round-trips as JSON null, distinct from zero.
        var info3 = new JsonPropertyInfoValues<double?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).Radius,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).Radius = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Radius",
            JsonPropertyName = null
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new JsonPropertyInfoValues<bool?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).ReverseNegativeShade,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).ReverseNegativeShade = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReverseNegativeShade",
            JsonPropertyName = null
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        // ShadeIntensity uses the double? converter from the options. NaN or infinity can only be
        // written if the options' number handling permits named floating-point literals.
        var info5 = new JsonPropertyInfoValues<double?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).ShadeIntensity,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).ShadeIntensity = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ShadeIntensity",
            JsonPropertyName = null
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

        var info6 = new JsonPropertyInfoValues<bool?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApexCharts.PlotOptionsHeatmap),
            Converter = null,
            Getter = static obj => ((global::ApexCharts.PlotOptionsHeatmap)obj).UseFillColorAsStroke,
            Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsHeatmap)obj).UseFillColorAsStroke = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UseFillColorAsStroke",
            JsonPropertyName = null
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

        return properties;
    }

    /// <summary>
    /// Emits all seven heatmap members, each preceded by its stored PropName_ key. Nulls are
    /// written explicitly rather than skipped, so the output always has the same keys.
    /// </summary>
    private void PlotOptionsHeatmapSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.PlotOptionsHeatmap? value)
    {
        // A null heatmap becomes the JSON null literal, and no object braces are written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_colorScale);
        // Delegates to the color scale handler so the nested object is written inline, between
        // this object's start and end tokens.
        PlotOptionsHeatmapColorScaleSerializeHandler(writer, value.ColorScale);
        writer.WritePropertyName(PropName_distributed);
        // The bool? members all go through NullableBoolean, so each becomes true, false or null.
        JsonSerializer.Serialize(writer, value.Distributed, NullableBoolean);
        writer.WritePropertyName(PropName_enableShades);
        JsonSerializer.Serialize(writer, value.EnableShades, NullableBoolean);
        writer.WritePropertyName(PropName_radius);
        // Double members go through NullableDouble, for example a Radius of 2.5 writes 2.5 and an
        // unset Radius writes null.
        JsonSerializer.Serialize(writer, value.Radius, NullableDouble);
        writer.WritePropertyName(PropName_reverseNegativeShade);
        JsonSerializer.Serialize(writer, value.ReverseNegativeShade, NullableBoolean);
        writer.WritePropertyName(PropName_shadeIntensity);
        JsonSerializer.Serialize(writer, value.ShadeIntensity, NullableDouble);
        writer.WritePropertyName(PropName_useFillColorAsStroke);
        JsonSerializer.Serialize(writer, value.UseFillColorAsStroke, NullableBoolean);

        // Closes the object opened after the null check. Every non-null path reaches this line, so
        // the writer's nesting stays balanced.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmapColorScale> PlotOptionsHeatmapColorScale => _PlotOptionsHeatmapColorScale ??= (JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmapColorScale>)Options.GetTypeInfo(typeof(global::ApexCharts.PlotOptionsHeatmapColorScale));

    /// <summary>
    /// Builds the PlotOptionsHeatmapColorScale contract used by the heatmap's ColorScale property
    /// on the metadata path, cached through the public property of the same name.
    /// </summary>
    private JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmapColorScale> Create_PlotOptionsHeatmapColorScale(JsonSerializerOptions options)
    {
        // As with the other types, a converter found for this type at runtime replaces the object
        // metadata.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PlotOptionsHeatmapColorScale>(options, out JsonTypeInfo<global::ApexCharts.PlotOptionsHeatmapColorScale> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::ApexCharts.PlotOptionsHeatmapColorScale> objectInfo = new JsonObjectInfoValues<global::ApexCharts.PlotOptionsHeatmapColorScale>
            {
                // Deserialization needs a public parameterless constructor on
                // PlotOptionsHeatmapColorScale. Properties are assigned afterwards through the
                // setters that PlotOptionsHeatmapColorScalePropInit provides.
                ObjectCreator = () => new global::ApexCharts.PlotOptionsHeatmapColorScale(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PlotOptionsHeatmapColorScalePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = PlotOptionsHeatmapColorScaleSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling defers to the options rather than forcing strict or
            // string-based number reading.
            jsonTypeInfo.NumberHandling = null;
        }

        // Tags the finished info with this context whichever branch produced it, matching the
        // other Create_ methods.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
