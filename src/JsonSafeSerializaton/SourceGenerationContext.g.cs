using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using System.Runtime.CompilerServices;

namespace SolriNo.Client.JsonSafeSerializaton
{
    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] AnnotationsYAxisPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[13];
            var info0 = new JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).Id!,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).Id = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).BorderColor!,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).BorderColor = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BorderColor",
                JsonPropertyName = null,
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).BorderWidth,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).BorderWidth = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BorderWidth",
                JsonPropertyName = null,
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).FillColor!,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).FillColor = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FillColor",
                JsonPropertyName = null,
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<global::ApexCharts.Label?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).Label!,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).Label = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Label",
                JsonPropertyName = null,
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            var info5 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).OffsetX,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).OffsetX = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OffsetX",
                JsonPropertyName = null,
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            var info6 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).OffsetY,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).OffsetY = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OffsetY",
                JsonPropertyName = null,
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            var info7 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).Opacity,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).Opacity = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Opacity",
                JsonPropertyName = null,
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            var info8 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).StrokeDashArray,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).StrokeDashArray = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StrokeDashArray",
                JsonPropertyName = null,
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            var info9 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).Width,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).Width = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Width",
                JsonPropertyName = null,
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            var info10 = new JsonPropertyInfoValues<global::System.Object?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).Y!,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).Y = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Y",
                JsonPropertyName = null,
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            var info11 = new JsonPropertyInfoValues<global::System.Object?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).Y2!,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).Y2 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Y2",
                JsonPropertyName = null,
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
            var info12 = new JsonPropertyInfoValues<System.Double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.AnnotationsYAxis),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.AnnotationsYAxis)obj).YAxisIndex,
                Setter = static (obj, value) => ((global::ApexCharts.AnnotationsYAxis)obj).YAxisIndex = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "YAxisIndex",
                JsonPropertyName = null,
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>> ApexChartOptionsEarningSeries
        {
            get => _ApexChartOptionsEarningSeries ??= (JsonTypeInfo<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>>)Options.GetTypeInfo(typeof(global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>));
        }

        private JsonTypeInfo<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>> Create_ApexChartOptionsEarningSeries(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>>(options, out JsonTypeInfo<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>>
                {
                    ObjectCreator = static () => new global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ApexChartOptionsEarningSeriesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ApexChartOptionsEarningSeriesSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ApexCharts.ApexChartOptions<global::SolriNo.Client.Models.EarningSeries>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
