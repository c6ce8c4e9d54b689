/*
 * Supplies System.Text.Json source-generated metadata for two ApexCharts option types,
 * PlotOptionsRadialBar and PlotOptionsTreemap, as one slice of a partial serializer context. Each
 * type takes the same path: a public accessor lazily fetches its JsonTypeInfo through Options. The
 * resolver then reaches a Create_ method that either uses a converter registered on the options at
 * runtime or builds object metadata. That metadata carries a property initializer and a fast-path
 * serialize handler that writes straight to a Utf8JsonWriter with precomputed camelCase names. The
 * property initializer describes the same members for the metadata-driven path, which
 * deserialization relies on through the setters.
 */
#pragma warning disable

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Globalization;
    using global::System.IO;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    // Options fixed into the context: output has no indentation, and CLR property names become
    // camelCase, so EndAngle is written as endAngle. Each JsonSerializable entry is a root type
    // the generator emits metadata for, and the types reached through their properties, such as
    // the ApexCharts option classes here, get metadata as well.
    [JsonSourceGenerationOptionsAttribute(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmementIdentifyRequest))]
    [JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentTrackRequest))]
    [JsonSerializable(typeof(global::SolriNo.Client.ExternalServices.SegmentApi.Models.SegmentScreenRequest))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
    [JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [JsonSerializable(typeof(IEnumerable<Calbelor.Proxy.Api.PortfolioEarningsResponse>))]
    [JsonSerializable(typeof(ApexCharts.ApexChartOptions<SolriNo.Client.Models.EarningSeries>))]
    [JsonSerializable(typeof(ApexCharts.Chart))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "8.0.11.1707")]
    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Cached per context instance: the first read asks Options for the metadata and stores it
        // in the backing field, and later reads return the stored instance. The cast holds because
        // Options resolves typeof(PlotOptionsRadialBar) to a JsonTypeInfo of that exact type.
        public JsonTypeInfo<global::ApexCharts.PlotOptionsRadialBar> PlotOptionsRadialBar
        {
            get => _PlotOptionsRadialBar ??= (JsonTypeInfo<global::ApexCharts.PlotOptionsRadialBar>)Options.GetTypeInfo(typeof(global::ApexCharts.PlotOptionsRadialBar));
        }

        // Factory the context runs when Options needs PlotOptionsRadialBar metadata. The options
        // argument is the instance being resolved against, and the closure below captures it so
        // the property metadata is built against the same options.
        private JsonTypeInfo<global::ApexCharts.PlotOptionsRadialBar> Create_PlotOptionsRadialBar(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for this type, that converter's metadata is
            // returned as is, and none of the generated property or handler wiring below is used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PlotOptionsRadialBar>(options, out JsonTypeInfo<global::ApexCharts.PlotOptionsRadialBar> jsonTypeInfo))
            {
                // A parameterless constructor creates instances during deserialization, so no
                // constructor parameter metadata is needed. The property initializer ignores its
                // own argument and uses the options captured from this call.
                JsonObjectInfoValues<global::ApexCharts.PlotOptionsRadialBar> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.PlotOptionsRadialBar(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlotOptionsRadialBarPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PlotOptionsRadialBarSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.PlotOptionsRadialBar>(options, objectInfo);
                // Null means no type-level number handling override, so the setting on the options
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches, so the returned metadata reports this context as its source
            // whether it came from a runtime converter or was built here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Builds metadata for the eight public properties in alphabetical order of their names.
        // The array length of 8 matches indices 0 through 7 filled below, so a new member needs a
        // larger array and another index.
        private static JsonPropertyInfo[] PlotOptionsRadialBarPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[8];
            // Each entry pairs a static getter and setter with the CLR name. JsonPropertyName is
            // null, so the camelCase policy derives the JSON name, and a null Converter means the
            // converter for the member type comes from the options.
            var info0 = new JsonPropertyInfoValues<global::ApexCharts.RadialBarDataLabels>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).DataLabels,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).DataLabels = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DataLabels",
                JsonPropertyName = null,
            };

            // The generic argument must match the declared property type, or the typed getter and
            // setter delegates would not compile.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.RadialBarDataLabels>(options, info0);
            // No ignore condition is set, so this metadata does not by itself skip a null
            // EndAngle. Whether nulls are omitted depends on the DefaultIgnoreCondition of the
            // options.
            var info1 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).EndAngle,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).EndAngle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndAngle",
                JsonPropertyName = null,
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
            var info2 = new JsonPropertyInfoValues<global::ApexCharts.Hollow>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).Hollow,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).Hollow = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hollow",
                JsonPropertyName = null,
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Hollow>(options, info2);
            // InverseOrder is a bool?, so three states round-trip: true, false and null.
            var info3 = new JsonPropertyInfoValues<bool?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).InverseOrder,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).InverseOrder = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InverseOrder",
                JsonPropertyName = null,
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info3);
            var info4 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).OffsetX,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).OffsetX = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OffsetX",
                JsonPropertyName = null,
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info4);
            var info5 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).OffsetY,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).OffsetY = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OffsetY",
                JsonPropertyName = null,
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info5);
            var info6 = new JsonPropertyInfoValues<double?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).StartAngle,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).StartAngle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartAngle",
                JsonPropertyName = null,
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info6);
            var info7 = new JsonPropertyInfoValues<global::ApexCharts.Track>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.PlotOptionsRadialBar),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.PlotOptionsRadialBar)obj).Track,
                Setter = static (obj, value) => ((global::ApexCharts.PlotOptionsRadialBar)obj).Track = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Track",
                JsonPropertyName = null,
            };

            // This is the last of the eight entries. The filled array is what the
            // PropertyMetadataInitializer lambda in Create_PlotOptionsRadialBar returns.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Track>(options, info7);
            return properties;
        }

        // Fast-path writer registered as SerializeHandler. It emits all eight properties in a
        // fixed order without checking ignore conditions, so null numeric and flag members are
        // written as JSON null rather than left out. For example, an instance with only StartAngle
        // = 90 writes startAngle as 90, and endAngle, inverseOrder, offsetX and offsetY as null.
        private void PlotOptionsRadialBarSerializeHandler(Utf8JsonWriter writer, global::ApexCharts.PlotOptionsRadialBar value)
        {
            // A null instance becomes the literal null instead of an empty object. This lets a
            // parent handler pass a null member straight to this method.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // PropName_ fields hold precomputed camelCase names such as dataLabels, so the naming
            // policy is not applied again here. Nested option objects go directly to their own
            // generated handlers instead of through JsonSerializer.
            writer.WritePropertyName(PropName_dataLabels);
            RadialBarDataLabelsSerializeHandler(writer, value.DataLabels);
            writer.WritePropertyName(PropName_endAngle);
            // Nullable primitives go through JsonSerializer with the NullableDouble metadata,
            // which writes either the number or null.
            JsonSerializer.Serialize(writer, value.EndAngle, NullableDouble);
            writer.WritePropertyName(PropName_hollow);
            HollowSerializeHandler(writer, value.Hollow);
            writer.WritePropertyName(PropName_inverseOrder);
            JsonSerializer.Serialize(writer, value.InverseOrder, NullableBoolean);
            writer.WritePropertyName(PropName_offsetX);
            JsonSerializer.Serialize(writer, value.OffsetX, NullableDouble);
            writer.WritePropertyName(PropName_offsetY);
            JsonSerializer.Serialize(writer, value.OffsetY, NullableDouble);
            writer.WritePropertyName(PropName_startAngle);
            JsonSerializer.Serialize(writer, value.StartAngle, NullableDouble);
            writer.WritePropertyName(PropName_track);
            TrackSerializeHandler(writer, value.Track);
            // Closes the object opened above. Each property name written before this is followed
            // by exactly one value, which the writer requires before an object can end.
            writer.WriteEndObject();
        }

        // Uses the same lazy per-instance caching as PlotOptionsRadialBar, for the treemap options
        // type.
        public JsonTypeInfo<global::ApexCharts.PlotOptionsTreemap> PlotOptionsTreemap
        {
            get => _PlotOptionsTreemap ??= (JsonTypeInfo<global::ApexCharts.PlotOptionsTreemap>)Options.GetTypeInfo(typeof(global::ApexCharts.PlotOptionsTreemap));
        }

        private JsonTypeInfo<global::ApexCharts.PlotOptionsTreemap> Create_PlotOptionsTreemap(JsonSerializerOptions options)
        {
            // Runtime converters again take precedence. Otherwise the treemap metadata is built
            // from PlotOptionsTreemapPropInit and PlotOptionsTreemapSerializeHandler, with the
            // options captured for the property initializer.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.PlotOptionsTreemap>(options, out JsonTypeInfo<global::ApexCharts.PlotOptionsTreemap> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::ApexCharts.PlotOptionsTreemap> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ApexCharts.PlotOptionsTreemap(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlotOptionsTreemapPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PlotOptionsTreemapSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.PlotOptionsTreemap>(options, objectInfo);
                // Null leaves number handling to the options, the same as for the radial bar type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tagged on whichever branch produced the metadata, so it always reports this context
            // as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
