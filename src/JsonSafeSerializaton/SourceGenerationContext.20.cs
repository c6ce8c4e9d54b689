/*
 * Builds System.Text.Json contracts for API request and response models, analytics requests and
 * chart option types, so they can be serialized without runtime reflection; the attribute list
 * names the root types, and camelCase naming with unindented output applies to all of them. For
 * the chart fill types, a public accessor asks Options for the contract, a Create_ method builds
 * it from an object creator, a property list and a direct serialize handler, and the handlers
 * write nested objects by calling one another. Each property list and its handler must name the
 * same properties in the same order, and each handler relies on a matching PropName_ field.
 */
using ApexCharts;
using Calbelor.Proxy.Api;
using SolriNo.Client.ExternalServices.SegmentApi.Models;
using SolriNo.Client.Models;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
namespace SolriNo.Client.JsonSafeSerializaton
{
    /// <summary>
    /// Ensure kiota generated code biometadata for AOT compilation
    /// <see href="https://learn.microsoft.com/en-us/dotnet/standard/serialization/system-text-json/source-generation?pivots=dotnet-8-0#specify-types"/>
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.AcreditationStatusResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionReplyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.DiscussionResponsePaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.FinancialInformationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAnExternalAccountRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.LinkAccountRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OnboardAnIndividualRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.OverviewResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.IDVerificationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.InvestmentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectDetailGoalResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectResponsePaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.SetFinancialInformationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.Survey))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UserResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.UpdateProfileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancellationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.CancelProjectInvestmentsRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(SegmementIdentifyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(SegmentTrackRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(SegmentScreenRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.PortfolioResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Calbelor.Proxy.Api.ProjectPortfolioResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(IEnumerable<PortfolioEarningsResponse>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ApexChartOptions<EarningSeries>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Chart))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.11.1707")]
    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the property contracts for Fill, used when the library reads or writes Fill
        // through metadata rather than through FillSerializeHandler. For example, deserialization
        // always takes this route, because no read handler is supplied. Each entry pairs a CLR
        // property with a static getter and setter, so no reflection is needed.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FillPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of info blocks below, which is six. Adding a
            // property to Fill means growing this array, adding a block, and adding a matching
            // write in FillSerializeHandler.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // PropertyName holds the CLR name, and JsonPropertyName is null, so the context's
            // camelCase policy produces the JSON key. For example, "Colors" becomes "colors",
            // which must match PropName_colors used by the handler.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>>
            {
                // IgnoreCondition is left at its default and HasJsonInclude is false, so nothing
                // here asks for the property to be skipped when its value is null. A null Colors
                // list is therefore still written.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Fill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Fill)obj).Colors,
                Setter = static (obj, value) => ((global::ApexCharts.Fill)obj).Colors = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Colors",
                JsonPropertyName = null
            };

            // CreatePropertyInfo binds the values to the options. Because Converter is null, the
            // converter for List<string> is resolved from those options and not fixed here.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>>(
                options, info0);

            // Gradient is a nested object, so its contract comes from the FillGradient metadata
            // defined further down rather than from a primitive converter.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.FillGradient>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Fill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Fill)obj).Gradient,
                Setter = static (obj, value) => ((global::ApexCharts.Fill)obj).Gradient = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Gradient",
                JsonPropertyName = null
            };

            // Array slots follow declaration order: index 1 is Gradient, in the same position as
            // its write in FillSerializeHandler.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.FillGradient>(
                options, info1);

            // Image keeps the same flags as the other entries: a public, non-virtual property with
            // both getter and setter, so it can be both read and populated.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.FillImage>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Fill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Fill)obj).Image,
                Setter = static (obj, value) => ((global::ApexCharts.Fill)obj).Image = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Image",
                JsonPropertyName = null
            };

            // Slot 2 holds Image. The getter casts obj to Fill, so the library must only pass
            // instances of the declaring type.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.FillImage>(
                options, info2);

            // Opacity is shared with FillGradient's OpacityFrom and OpacityTo, and all three use
            // one Opacity contract and one OpacitySerializeHandler.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Opacity>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Fill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Fill)obj).Opacity,
                Setter = static (obj, value) => ((global::ApexCharts.Fill)obj).Opacity = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Opacity",
                JsonPropertyName = null
            };

            // Slot 3 holds Opacity. NumberHandling stays at its default, so no quoted-number
            // reading or writing is enabled for this property.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Opacity>(
                options, info3);

            // Pattern follows the same pattern as the other nested chart objects, with its own
            // contract and handler.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.FillPattern>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Fill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Fill)obj).Pattern,
                Setter = static (obj, value) => ((global::ApexCharts.Fill)obj).Pattern = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Pattern",
                JsonPropertyName = null
            };

            // Slot 4 holds Pattern.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.FillPattern>(
                options, info4);

            // The CLR property is named Type but holds FillTypeSelections. Through the naming
            // policy its JSON key becomes "type".
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.FillTypeSelections>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Fill),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Fill)obj).Type,
                Setter = static (obj, value) => ((global::ApexCharts.Fill)obj).Type = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null
            };

            // Slot 5 is the last index and fills the six-element array exactly. Returning with any
            // slot left null would give the library an incomplete property list.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.FillTypeSelections>(
                options, info5);

            // The library receives the finished array through PropertyMetadataInitializer, and the
            // array sets the property order used on the metadata path.
            return properties;
        }

        // Direct writer for Fill, used on the fast path instead of walking the property contracts.
        // It writes every property unconditionally, in the same order as FillPropInit, delegating
        // each value to the writer for its type.
        private void FillSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.Fill value)
        {
            // A null Fill becomes a JSON null literal, not an empty object. Nested calls depend on
            // this, because a parent passes its possibly null child straight in.
            if (value == null)
            {
                // After WriteNullValue the writer has a complete value for the pending property
                // name, so the parent can go on to its next property.
                writer.WriteNullValue();
                // Returning here prevents the Start/End object pair below from running on a null
                // instance, which would otherwise throw when value's members are read.
                return;
            }

            // Opens the object whose closing brace is written at the end. Every WritePropertyName
            // in between must be followed by exactly one value, or the writer's state becomes
            // invalid.
            writer.WriteStartObject();
            // PropName_ fields hold the already camelCased key, so the handler writes names
            // directly without applying the naming policy at runtime.
            writer.WritePropertyName(PropName_colors);
            // The list handler receives the raw List<string>, which may be null. For example, a
            // Fill with only Gradient set still produces a "colors" entry with whatever that
            // handler writes for null.
            ListStringSerializeHandler(writer, value.Colors);
            writer.WritePropertyName(PropName_gradient);
            // Delegates to the FillGradient writer below. With Gradient null, that writer's null
            // check emits "gradient":null.
            FillGradientSerializeHandler(writer, value.Gradient);
            writer.WritePropertyName(PropName_image);
            // Image is written by its own handler on the same writer, so nesting depth grows with
            // the chart option tree.
            FillImageSerializeHandler(writer, value.Image);
            writer.WritePropertyName(PropName_opacity);
            // The same Opacity writer is reused by FillGradient for two properties.
            OpacitySerializeHandler(writer, value.Opacity);
            writer.WritePropertyName(PropName_pattern);
            // Pattern is passed as is, and any null handling belongs to its handler.
            FillPatternSerializeHandler(writer, value.Pattern);
            writer.WritePropertyName(PropName_type);
            // Type is written last, matching index 5 in FillPropInit.
            FillTypeSelectionsSerializeHandler(writer, value.Type);
            // Closes the object opened above, leaving the writer ready for the parent's next
            // property or array element.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradient> FillGradient
        {
            // Caches the first contract returned by Options.GetTypeInfo in _FillGradient and
            // returns the cached value afterwards. The cast assumes the options resolve
            // FillGradient to a JsonTypeInfo of that exact type, which Create_FillGradient
            // guarantees when this context is the resolver.
            get => _FillGradient ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradient>)Options.GetTypeInfo(typeof(global::ApexCharts.FillGradient));
        }

        // Builds the FillGradient contract for the given options. This is the object path that the
        // cached FillGradient property above ultimately reaches.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradient> Create_FillGradient(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call reports true, its out value is used as is and the metadata
            // construction below is skipped. Only the originating resolver is then set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.FillGradient>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradient> jsonTypeInfo))
            {
                // These values give the library everything it needs without reflection: a
                // parameterless creator, a lazy property list and a direct writer.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.FillGradient>
                {
                    // Deserialization starts from a new FillGradient created through its
                    // parameterless constructor, and properties found in the JSON are then
                    // assigned through the setters from FillGradientPropInit.
                    ObjectCreator = static () => new global::ApexCharts.FillGradient(),
                    PropertyMetadataInitializer = _ => FillGradientPropInit(options),
                    SerializeHandler = FillGradientSerializeHandler
                };

                // CreateObjectInfo ties the values to these options. The captured options passed
                // to FillGradientPropInit are the same instance, so the property contracts and the
                // type contract agree.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.FillGradient>(options, objectInfo);
                // Clears number handling at the type level, so quoted numbers are neither accepted
                // nor written for FillGradient's numeric members unless the options say otherwise.
                jsonTypeInfo.NumberHandling = default;
            }

            // Marks this context as the source of the contract, on both the built and the
            // returned-early path, so the library can tell which resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller, normally the options' type resolution, stores this contract, and
            // FillGradient's getter then caches the cast result.
            return jsonTypeInfo;
        }

        // Lists FillGradient's nine properties for the metadata path. The order must match
        // FillGradientSerializeHandler, and each CLR name is camelCased into its JSON key.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FillGradientPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Nine slots, indices 0 through 8. The count must match the info blocks and the writes
            // in the handler.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];

            // Example of naming: PropertyName "GradientToColors" with no JsonPropertyName becomes
            // the key "gradientToColors", the value PropName_gradientToColors must hold.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).GradientToColors,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).GradientToColors = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GradientToColors",
                JsonPropertyName = null
            };

            // Slot 0 holds GradientToColors, a list of strings that shares the list converter with
            // Fill.Colors.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>>(
                options, info0);

            // InverseColors is bool?, so a missing value is represented as null and, with the
            // default ignore condition, still written as null.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).InverseColors,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).InverseColors = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "InverseColors",
                JsonPropertyName = null
            };

            // Slot 1 holds the nullable Boolean. The handler writes it through the NullableBoolean
            // contract rather than a custom method.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(
                options, info1);

            // OpacityFrom and OpacityTo both use the Opacity contract, so a change to Opacity's
            // shape affects both properties and Fill.Opacity.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Opacity>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).OpacityFrom,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).OpacityFrom = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OpacityFrom",
                JsonPropertyName = null
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Opacity>(
                options, info2);

            // OpacityTo differs from OpacityFrom only in its getter, setter and name, and it sits
            // at slot 3.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.Opacity>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).OpacityTo,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).OpacityTo = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OpacityTo",
                JsonPropertyName = null
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.Opacity>(
                options, info3);

            // Shade is a nullable GradientShade. The handler writes it through
            // NullableGradientShade, so a null value becomes a JSON null.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.GradientShade?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).Shade,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).Shade = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Shade",
                JsonPropertyName = null
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.GradientShade?>(
                options, info4);

            // ShadeIntensity is double?, and with NumberHandling default it is written as a plain
            // JSON number, or null.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).ShadeIntensity,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).ShadeIntensity = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ShadeIntensity",
                JsonPropertyName = null
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(
                options, info5);

            // Stops is a list of doubles with its own list handler in the serializer, separate
            // from the string list handler.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).Stops,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).Stops = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Stops",
                JsonPropertyName = null
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<double>>(
                options, info6);

            // Type here is GradientType, which is not nullable, so it always carries a value; the
            // handler writes it through the GradientType contract.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.GradientType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).Type,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).Type = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApexCharts.GradientType>(
                options, info7);

            // ColorStops is a list of FillGradientStops, whose element contract is created by
            // Create_FillGradientStops.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::ApexCharts.FillGradientStops>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.FillGradient),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.FillGradient)obj).ColorStops,
                Setter = static (obj, value) => ((global::ApexCharts.FillGradient)obj).ColorStops = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ColorStops",
                JsonPropertyName = null
            };

            // Slot 8 is the last index and fills the nine-element array.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::ApexCharts.FillGradientStops>>(
                options, info8);

            // Returns the complete list, which the library uses to populate FillGradient during
            // deserialization.
            return properties;
        }

        // Direct writer for FillGradient, called by FillSerializeHandler for Fill.Gradient and
        // used on the fast path. Like the Fill writer, it writes all nine properties
        // unconditionally and in contract order.
        private void FillGradientSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.FillGradient value)
        {
            // Null gives a JSON null, which makes "gradient":null possible in the parent Fill
            // object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every property name written after this point must be followed by one value before
            // the closing brace.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_gradientToColors);
            ListStringSerializeHandler(writer, value.GradientToColors);
            writer.WritePropertyName(PropName_inverseColors);
            // Primitive and nullable members go through JsonSerializer.Serialize with a specific
            // contract on the same writer, rather than through a dedicated private handler.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.InverseColors, NullableBoolean);
            writer.WritePropertyName(PropName_opacityFrom);
            // Uses the same Opacity writer as Fill.Opacity.
            OpacitySerializeHandler(writer, value.OpacityFrom);
            writer.WritePropertyName(PropName_opacityTo);
            // The second Opacity write, with OpacityTo, keeps the key order from
            // FillGradientPropInit.
            OpacitySerializeHandler(writer, value.OpacityTo);
            writer.WritePropertyName(PropName_shade);
            // The NullableGradientShade contract handles both cases: a null Shade becomes a JSON
            // null, and a set value is written by the enum's configured converter.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Shade, NullableGradientShade);
            writer.WritePropertyName(PropName_shadeIntensity);
            // ShadeIntensity is written as a number or null through NullableDouble.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ShadeIntensity, NullableDouble);
            writer.WritePropertyName(PropName_stops);
            // Stops is delegated to the double list handler and may be null.
            ListDoubleSerializeHandler(writer, value.Stops);
            writer.WritePropertyName(PropName_type);
            // The non-nullable Type value is serialized through the GradientType contract.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Type, GradientType);
            writer.WritePropertyName(PropName_colorStops);
            // Each element of ColorStops is written through the FillGradientStops machinery
            // defined below.
            ListFillGradientStopsSerializeHandler(writer, value.ColorStops);
            // Closes the gradient object so the parent Fill handler can continue with "image".
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradientStops> FillGradientStops
        {
            // Caches the FillGradientStops contract on first access in the same way as
            // FillGradient, and relies on the options resolving this type through
            // Create_FillGradientStops.
            get => _FillGradientStops ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradientStops>)Options.GetTypeInfo(typeof(global::ApexCharts.FillGradientStops));
        }

        // Builds the FillGradientStops contract. Its structure mirrors Create_FillGradient, so a
        // change to one usually belongs in both.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradientStops> Create_FillGradientStops(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call reports true, the out contract is used without building object
            // metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.FillGradientStops>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.FillGradientStops> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.FillGradientStops>
                {
                    // Elements of FillGradient.ColorStops are created empty through the
                    // parameterless constructor and then filled through the setters from
                    // FillGradientStopsPropInit.
                    ObjectCreator = static () => new global::ApexCharts.FillGradientStops(),
                    PropertyMetadataInitializer = _ => FillGradientStopsPropInit(options),
                    SerializeHandler = FillGradientStopsSerializeHandler
                };

                // Binds the stop contract to the same options that the parent list resolves
                // against.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApexCharts.FillGradientStops>(options, objectInfo);
                // Clears type-level number handling for stops, so their numeric values follow the
                // options' default number handling.
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the originating resolver before the contract is returned and
            // cached.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
