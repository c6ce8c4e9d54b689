/*
 * Supplies System.Text.Json metadata for lists of ProjectPortfolioResponse, ProjectResponse,
 * SurveyQuestion and String, and for DateTime, Int32, Int64, their nullable forms, Object and
 * String. Each public accessor resolves its metadata once through Options and keeps it in a field.
 * Each private Create_ method first looks for a converter registered in the options and otherwise
 * builds default list or value metadata, marking this context as its originating resolver. The
 * list handlers write JSON arrays directly, handing each element to a per-element handler or to
 * the writer. The GetTypeInfo override sends every lookup through Options, so the options'
 * resolver and cache decide the result.
 */
#pragma warning disable 1591

namespace SolriNo.Client.JsonSafeSerializaton
{
    #nullable disable

    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using global::Calbelor.Proxy.Api;
    using global::SolriNo.Client.ExternalServices.SegmentApi.Models;
    using global::SolriNo.Client.Models;

    public partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>> Create_ListProjectPortfolioResponse(JsonSerializerOptions options)
        {
            // A converter the caller registered in options for List<ProjectPortfolioResponse>
            // takes priority over the default list handling. When one is found, jsonTypeInfo is
            // plain value metadata wrapping that converter, and the collection setup below is
            // skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>> jsonTypeInfo))
            {
                // ObjectCreator gives deserialization an empty list to fill. SerializeHandler
                // gives serialization a routine that writes the whole array directly through
                // ListProjectPortfolioResponseSerializeHandler.
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>> objectInfo = new()
                { ObjectCreator = static () => new global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>(), SerializeHandler = ListProjectPortfolioResponseSerializeHandler };

                // CreateListInfo takes both the list type and its element type, so metadata for
                // ProjectPortfolioResponse elements is resolved from the same options.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse>, global::Calbelor.Proxy.Api.ProjectPortfolioResponse>(options, objectInfo);
                // A null NumberHandling sets no list-specific rule, so numbers follow whatever the
                // options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both branches, so even metadata built around a caller's custom
            // converter records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null list is written as JSON null. Otherwise the elements are written in index order
        /// between array brackets. For example, two responses give [{...},{...}] and an empty list
        /// gives [].
        /// </summary>
        private void ListProjectPortfolioResponseSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectPortfolioResponse> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Every element, null ones included, goes to
                // ProjectPortfolioResponseSerializeHandler, so that handler alone decides how each
                // element, and a null element, appears.
                this.ProjectPortfolioResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// The ??= caches the first resolved metadata, so later reads skip Options.GetTypeInfo. Two
        /// threads reading at the same moment may each resolve it, and either result ends up
        /// stored. The cast holds because metadata for List&lt;ProjectResponse&gt; is a
        /// JsonTypeInfo of that exact type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>> ListProjectResponse
        {
            get => _ListProjectResponse ??= (JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>> Create_ListProjectResponse(JsonSerializerOptions options)
        {
            // As with the portfolio list, a converter registered in options for
            // List<ProjectResponse> replaces the default list metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>> jsonTypeInfo))
            {
                // The empty-list creator serves deserialization, and
                // ListProjectResponseSerializeHandler serves serialization.
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>> objectInfo = new()
                { ObjectCreator = static () => new global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>(), SerializeHandler = ListProjectResponseSerializeHandler };

                // Metadata for ProjectResponse elements comes from the same options passed in
                // here.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse>, global::Calbelor.Proxy.Api.ProjectResponse>(options, objectInfo);
                // Leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set after either branch so the returned metadata always names this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null list becomes JSON null. A list of three items becomes an array of three values
        /// written in index order.
        /// </summary>
        private void ListProjectResponseSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.ProjectResponse> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Each element, including null, is passed to ProjectResponseSerializeHandler,
                // which decides its JSON form.
                this.ProjectResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Caches the first result of Options.GetTypeInfo for List&lt;SurveyQuestion&gt;. Later
        /// reads return the stored metadata without asking the options again.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>> ListSurveyQuestion
        {
            get => _ListSurveyQuestion ??= (JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>> Create_ListSurveyQuestion(JsonSerializerOptions options)
        {
            // A converter registered in options for List<SurveyQuestion> wins here, and the
            // collection setup is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>> jsonTypeInfo))
            {
                // Supplies an empty-list creator for reading and
                // ListSurveyQuestionSerializeHandler for writing.
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>> objectInfo = new()
                { ObjectCreator = static () => new global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>(), SerializeHandler = ListSurveyQuestionSerializeHandler };

                // Builds list metadata whose SurveyQuestion element metadata comes from the same
                // options.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion>, global::Calbelor.Proxy.Api.SurveyQuestion>(options, objectInfo);
                // No list-level number rule, so the options' number handling applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks this context as the origin whichever branch produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes JSON null for a null list. Otherwise it writes one array entry per element, so an
        /// empty list gives [].
        /// </summary>
        private void ListSurveyQuestionSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Calbelor.Proxy.Api.SurveyQuestion> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // SurveyQuestionSerializeHandler is given every element, null ones included, and
                // determines its output.
                this.SurveyQuestionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Caches List&lt;String&gt; metadata from Options.GetTypeInfo on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<global::System.String>> ListString
        {
            get => _ListString ??= (JsonTypeInfo<global::System.Collections.Generic.List<global::System.String>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::System.String>));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::System.String>> Create_ListString(JsonSerializerOptions options)
        {
            // A converter registered in options for List<String> takes the place of the default
            // list metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::System.String>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<global::System.String>> jsonTypeInfo))
            {
                // Supplies an empty-list creator for deserialization and
                // ListStringSerializeHandler for serialization.
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::System.String>> objectInfo = new()
                { ObjectCreator = static () => new global::System.Collections.Generic.List<global::System.String>(), SerializeHandler = ListStringSerializeHandler };

                // Element metadata for String is resolved from the same options.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::System.String>, global::System.String>(options, objectInfo);
                // Number handling is left to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the source on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Unlike the other list handlers, this one writes the string elements itself rather than
        /// delegating to a per-element handler.
        /// </summary>
        private void ListStringSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::System.String> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // WriteStringValue writes a null string as JSON null, so ["a", null] comes out as
                // ["a",null]. The writer's encoder escapes each value.
                writer.WriteStringValue(value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Caches DateTime metadata from Options.GetTypeInfo on first read.
        /// </summary>
        public JsonTypeInfo<global::System.DateTime> DateTime
        {
            get => _DateTime ??= (JsonTypeInfo<global::System.DateTime>)Options.GetTypeInfo(typeof(global::System.DateTime));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.DateTime> Create_DateTime(JsonSerializerOptions options)
        {
            // A DateTime converter registered in options overrides the built-in one.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                // JsonMetadataServices.DateTimeConverter is the library's built-in converter,
                // which reads and writes ISO 8601 text.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, JsonMetadataServices.DateTimeConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches metadata for DateTime? on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Nullable<global::System.DateTime>> NullableDateTime
        {
            get => _NullableDateTime ??= (JsonTypeInfo<global::System.Nullable<global::System.DateTime>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTime>));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Nullable<global::System.DateTime>> Create_NullableDateTime(JsonSerializerOptions options)
        {
            // A converter registered in options specifically for DateTime? is used as-is.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTime>>(options, out JsonTypeInfo<global::System.Nullable<global::System.DateTime>> jsonTypeInfo))
            {
                // GetNullableConverter wraps the DateTime converter resolved from options, so a
                // custom DateTime converter also shapes DateTime? values. A missing value is
                // written as JSON null.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTime>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches Int32 metadata from Options.GetTypeInfo on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Int32> Int32
        {
            get => _Int32 ??= (JsonTypeInfo<global::System.Int32>)Options.GetTypeInfo(typeof(global::System.Int32));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Int32> Create_Int32(JsonSerializerOptions options)
        {
            // A registered Int32 converter replaces the built-in number converter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Int32>(options, out JsonTypeInfo<global::System.Int32> jsonTypeInfo))
            {
                // Uses the built-in Int32 converter when no registered converter matched.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Int32>(options, JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches metadata for int? on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Nullable<global::System.Int32>> NullableInt32
        {
            get => _NullableInt32 ??= (JsonTypeInfo<global::System.Nullable<global::System.Int32>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.Int32>));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Nullable<global::System.Int32>> Create_NullableInt32(JsonSerializerOptions options)
        {
            // A converter registered for int? itself is used directly.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.Int32>>(options, out JsonTypeInfo<global::System.Nullable<global::System.Int32>> jsonTypeInfo))
            {
                // Wraps the Int32 converter resolved from options, so int? values follow any
                // custom Int32 handling, and null becomes JSON null.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::System.Int32>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.Int32>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches Int64 metadata on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Int64> Int64
        {
            get => _Int64 ??= (JsonTypeInfo<global::System.Int64>)Options.GetTypeInfo(typeof(global::System.Int64));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Int64> Create_Int64(JsonSerializerOptions options)
        {
            // A registered Int64 converter takes precedence over the built-in one.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Int64>(options, out JsonTypeInfo<global::System.Int64> jsonTypeInfo))
            {
                // Uses the built-in Int64 converter when no registered converter matched.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Int64>(options, JsonMetadataServices.Int64Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches metadata for long? on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Nullable<global::System.Int64>> NullableInt64
        {
            get => _NullableInt64 ??= (JsonTypeInfo<global::System.Nullable<global::System.Int64>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.Int64>));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Nullable<global::System.Int64>> Create_NullableInt64(JsonSerializerOptions options)
        {
            // A converter registered for long? is used directly.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.Int64>>(options, out JsonTypeInfo<global::System.Nullable<global::System.Int64>> jsonTypeInfo))
            {
                // Wraps the Int64 converter from options, so long? follows any custom Int64
                // handling and writes null for a missing value.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::System.Int64>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.Int64>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches Object metadata on first read.
        /// </summary>
        public JsonTypeInfo<global::System.Object> Object
        {
            get => _Object ??= (JsonTypeInfo<global::System.Object>)Options.GetTypeInfo(typeof(global::System.Object));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.Object> Create_Object(JsonSerializerOptions options)
        {
            // A registered converter that accepts Object replaces the built-in object handling.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Object>(options, out JsonTypeInfo<global::System.Object> jsonTypeInfo))
            {
                // The built-in object converter is used otherwise. By default, deserializing into
                // object produces a JsonElement.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Object>(options, JsonMetadataServices.ObjectConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches String metadata on first read.
        /// </summary>
        public JsonTypeInfo<global::System.String> String
        {
            get => _String ??= (JsonTypeInfo<global::System.String>)Options.GetTypeInfo(typeof(global::System.String));
        }

        /// <remarks>Returns null if the runtime type is not compatible with the generating type.</remarks>
        private JsonTypeInfo<global::System.String> Create_String(JsonSerializerOptions options)
        {
            // A registered String converter takes precedence.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.String>(options, out JsonTypeInfo<global::System.String> jsonTypeInfo))
            {
                // Uses the built-in string converter when nothing in options matched.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.String>(options, JsonMetadataServices.StringConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>The cached <see cref="JsonSerializerOptions" /> instance.</summary>
        protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceGenerationContext" /> class.
        /// </summary>
        public SourceGenerationContext() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceGenerationContext" /> class
        /// with the specified <paramref name="options" />.
        /// </summary>
        public SourceGenerationContext(JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Returns true and value metadata built around the first matching registered converter. It
        /// returns false and null when no converter in options claims the type, and the caller then
        /// builds default metadata.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            JsonConverter converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            jsonTypeInfo = null;
            return false;
        }

        private static JsonConverter GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            // Scans options.Converters in registration order and stops at the first match. If two
            // registered converters both accept DateTime, only the one added first is used.
            for (int i = 0; i < options.Converters.Count; i++)
            {
                // The null-conditional below treats a null entry as a non-match, so the scan moves
                // on to the next one.
                JsonConverter? converter = options.Converters[i];
                if (converter?.CanConvert(type) == true)
                {
                    // validateCanConvert is false because CanConvert has just returned true for
                    // this type.
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // When validation is requested, a converter that rejects the type raises an error
            // naming both the converter and the type.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            // A factory is not a usable converter by itself. It is asked for a concrete converter
            // for this type and options.
            if (converter is JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options)!;
                // Value metadata needs a concrete converter, so a factory that returns null or
                // another factory causes an exception.
                if (converter is null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <inheritdoc/>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            // TryGetTypeInfo leaves typeInfo null when the options cannot resolve the type. This
            // override therefore returns null in that case rather than throwing, and results come
            // from the options' resolver and cache.
            Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
            return typeInfo;
        }
    }
}
#pragma warning restore 1591
