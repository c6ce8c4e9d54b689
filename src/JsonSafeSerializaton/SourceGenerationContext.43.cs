/*
 * Supplies System.Text.Json metadata for several charting types: a series of earning points, a
 * list of series names, a list of sizes, two enums with their nullable forms, and a states object.
 * Each public property returns a cached JsonTypeInfo for its type, obtained once from
 * Options.GetTypeInfo. Each Create_ method builds that metadata for the given options. Where the
 * type is an object or a list, the metadata points at a handler that writes JSON straight to a
 * Utf8JsonWriter. Every Create_ method first lets TryGetTypeInfoForRuntimeCustomConverter supply
 * the metadata, and only builds its own when that call returns false.
 */
namespace SolriNo.Client.JsonSafeSerializaton
{
    using System.Collections.Generic;
    using System.Text.Json.Serialization.Metadata;
    using Calbelor.Proxy.Api;
    using ApexCharts;
    using SolriNo.Client.ExternalServices.SegmentApi.Models;
    using SolriNo.Client.Models;

    public partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds object metadata for Series of EarningSeries: a parameterless creator, property
        /// descriptors built on first need, and a direct write handler. Whichever path produced the
        /// metadata, it is stamped with this context as its resolver before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>> Create_SeriesEarningSeries(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, its out value is used as is and none of the generated
            // creator, property list or handler below is attached.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>> jsonTypeInfo))
            {
                // Only the parameterless constructor is used; with no parameterized creator,
                // reading JSON fills the new instance through the property setters described in
                // SeriesEarningSeriesPropInit.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>>
                {
                    ObjectCreator = static () => new global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SeriesEarningSeriesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SeriesEarningSeriesSerializeHandler
                };

                // CreateObjectInfo joins the creator, property initializer and serialize handler
                // into a single JsonTypeInfo bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null number handling sets no type-level override, so the handling configured
                // on the options applies to this type's numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so metadata from the runtime-converter helper is also marked as
            // coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns six property descriptors, one per public property of the series type, in array
        /// order Data, Name, Hidden, Group, Type, ApexSeries. Each descriptor pairs a static getter
        /// and setter, which cast the boxed object back to the series type, with the CLR property
        /// name; JsonPropertyName is null because no attribute renames these properties.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SeriesEarningSeriesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must match the number of descriptors filled in below; adding a
            // property means raising this count and adding an index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Data is typed as a nullable sequence of data points. The setter assigns the
            // deserialized sequence directly, so the series holds whatever collection the reader
            // built.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<global::ApexCharts.IDataPoint<global::SolriNo.Client.Models.EarningSeries>>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Data,
                Setter = static (obj, value) => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Data = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Data",
                JsonPropertyName = null
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Name,
                Setter = static (obj, value) => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Hidden is a nullable bool, so a JSON null reads back as no value rather than false.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Hidden,
                Setter = static (obj, value) => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Hidden = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Hidden",
                JsonPropertyName = null
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Group,
                Setter = static (obj, value) => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Group = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Group",
                JsonPropertyName = null
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Type holds a nullable MixedType, which is written by the separate NullableMixedType
            // metadata in the serialize handler below.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.MixedType?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>),
                Converter = null,
                Getter = static obj => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Type,
                Setter = static (obj, value) => ((global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // ApexSeries is always ignored, so it has no getter or setter: it is never read from
            // JSON or written, and SeriesEarningSeriesSerializeHandler emits no property for it.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApexCharts.IApexSeries<global::SolriNo.Client.Models.EarningSeries>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ApexSeries",
                JsonPropertyName = null
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes a series as one JSON object with five properties in a fixed order: data, name,
        /// hidden, group, type. For a series with Name "Total" and Hidden null, the name property
        /// holds the string and hidden holds null. A null series becomes a bare JSON null.
        /// </summary>
        private void SeriesEarningSeriesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.Series<global::SolriNo.Client.Models.EarningSeries>? value)
        {
            // A null series is written as a JSON null instead of an empty object, and no property
            // is emitted.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_data);
            
            // The data points go through their own sequence handler, so a change to how data
            // points are written belongs there, not here.
            IEnumerableIDataPointEarningSeriesSerializeHandler(writer, value.Data);
            // WriteString with a null string writes a JSON null for the name rather than omitting
            // the property.
            writer.WriteString(PropName_name, value.Name);
            writer.WritePropertyName(PropName_hidden);
            // Nullable values are passed through the NullableBoolean metadata so that an unset
            // Hidden is written as null and a set one as true or false.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Hidden, NullableBoolean);
            // Group follows the same rule as Name: a null group is written as a JSON null.
            writer.WriteString(PropName_group, value.Group);
            writer.WritePropertyName(PropName_type);
            // Type uses the NullableMixedType metadata; ApexSeries is deliberately left out here
            // to match its ignore setting.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Type, NullableMixedType);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached on first read: later reads return the stored instance without asking the options
        /// again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.SeriesName> SeriesName
        {
            get => _SeriesName ?? (_SeriesName = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.SeriesName>)Options.GetTypeInfo(typeof(global::ApexCharts.SeriesName)));
        }

        /// <summary>
        /// SeriesName is handled as a list of strings, so it serializes as a JSON array rather than
        /// as an object.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.SeriesName> Create_SeriesName(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.SeriesName>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.SeriesName> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::ApexCharts.SeriesName>
                {
                    ObjectCreator = null,
                    SerializeHandler = SeriesNameSerializeHandler
                };

                // The element type given here, string, must match SeriesName's list element type;
                // no object creator is supplied.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::ApexCharts.SeriesName, string>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes each name as a JSON string in index order. A list holding "Revenue" and "Cost"
        /// becomes ["Revenue","Cost"], an empty list becomes [], and a null list becomes null.
        /// </summary>
        private void SeriesNameSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.SeriesName? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Walks by index using Count and the indexer instead of an enumerator.
            for (int i = 0; i < value.Count; i++)
            {
                writer.WriteStringValue(value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached enum metadata, built once and reused by every later read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ShapeEnum> ShapeEnum
        {
            get => _ShapeEnum ?? (_ShapeEnum = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ShapeEnum>)Options.GetTypeInfo(typeof(global::ApexCharts.ShapeEnum)));
        }

        /// <summary>
        /// Builds value metadata for ShapeEnum using the library's enum converter for these
        /// options.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ShapeEnum> Create_ShapeEnum(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.ShapeEnum>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.ShapeEnum> jsonTypeInfo))
            {
                // The converter comes from the options, so any enum-related settings on those
                // options decide how values are written and read.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ApexCharts.ShapeEnum>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::ApexCharts.ShapeEnum>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Separate metadata for the nullable enum, which a nullable ShapeEnum property needs in
        /// order to write an unset value as null.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.ShapeEnum>> NullableShapeEnum
        {
            get => _NullableShapeEnum ?? (_NullableShapeEnum = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.ShapeEnum>>)Options.GetTypeInfo(typeof(global::ApexCharts.ShapeEnum?)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.ShapeEnum>> Create_NullableShapeEnum(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::ApexCharts.ShapeEnum>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.ShapeEnum>> jsonTypeInfo))
            {
                // The nullable converter wraps the converter for ShapeEnum itself: a value is
                // written the same way as the plain enum, and an empty value as null.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::ApexCharts.ShapeEnum>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::ApexCharts.ShapeEnum>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Size metadata is cached the same way as the other properties, on first read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Size> Size
        {
            get => _Size ?? (_Size = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Size>)Options.GetTypeInfo(typeof(global::ApexCharts.Size)));
        }

        /// <summary>
        /// Size is handled as a list of doubles and written as a JSON number array.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Size> Create_Size(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.Size>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.Size> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::ApexCharts.Size>
                {
                    ObjectCreator = null,
                    SerializeHandler = SizeSerializeHandler
                };

                // The element type double must match Size's list element type; like SeriesName, no
                // object creator is supplied.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::ApexCharts.Size, double>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes each entry as a JSON number in index order, for example a list of 10 and 12.5
        /// becomes [10,12.5], while an empty list becomes [] and a null list becomes null.
        /// </summary>
        private void SizeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ApexCharts.Size? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Utf8JsonWriter rejects NaN and infinite doubles, so such an entry makes this
                // call throw instead of writing a value.
                writer.WriteNumberValue(value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached StackType metadata, returned on every read after the first.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.StackType> StackType
        {
            get => _StackType ?? (_StackType = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.StackType>)Options.GetTypeInfo(typeof(global::ApexCharts.StackType)));
        }

        /// <summary>
        /// Builds value metadata for StackType with the enum converter taken from the options,
        /// following the same pattern as ShapeEnum.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.StackType> Create_StackType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.StackType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.StackType> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ApexCharts.StackType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::ApexCharts.StackType>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached metadata for the nullable form of StackType.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.StackType>> NullableStackType
        {
            get => _NullableStackType ?? (_NullableStackType = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.StackType>>)Options.GetTypeInfo(typeof(global::ApexCharts.StackType?)));
        }

        /// <summary>
        /// Wraps the StackType converter so an empty nullable value is written as null and a set
        /// one as the enum value.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.StackType>> Create_NullableStackType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::ApexCharts.StackType>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::ApexCharts.StackType>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::ApexCharts.StackType>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::ApexCharts.StackType>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Cached States metadata, requested from the options only on the first read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.States> States
        {
            get => _States ?? (_States = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.States>)Options.GetTypeInfo(typeof(global::ApexCharts.States)));
        }

        /// <summary>
        /// Builds object metadata for States with a parameterless creator, a lazily built property
        /// list and a direct write handler, following the same pattern as the series type above.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.States> Create_States(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ApexCharts.States>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApexCharts.States> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApexCharts.States>
                {
                    ObjectCreator = static () => new global::ApexCharts.States(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => StatesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = StatesSerializeHandler
                };

                // As with the series type, the options captured by the property initializer are
                // the same ones this type info is created for.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
