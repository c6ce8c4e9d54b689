/*
 * Describes to System.Text.Json how to read and write UserProfile and how to build UserResponse,
 * as part of this serializer context. UserProfilePropInit gives one property entry per member,
 * with typed getter and setter delegates. UserProfileCtorParamInit lists the fourteen constructor
 * parameters in the same order, so the library can pair JSON members with arguments when it builds
 * an instance. UserProfileSerializeHandler writes the same fourteen members in that order straight
 * to the writer, without the property table. UserResponse type info is resolved lazily through the
 * options and built by Create_UserResponse, either from a converter registered at run time or from
 * a six-argument constructor.
 */
#pragma warning disable

namespace SolriNo.Client.JsonSafeSerializaton
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    public partial class SourceGenerationContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns the property table for UserProfile: fourteen entries, each made from the options
        /// and a JsonPropertyInfoValues record and stored at a fixed index. That index order
        /// matches the Position values in UserProfileCtorParamInit and the write order in
        /// UserProfileSerializeHandler, so adding, removing or moving a member means changing all
        /// three together.
        /// </summary>
        private static JsonPropertyInfo[] UserProfilePropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below; a slot left unset would stay
            // null in the returned array.
            var properties = new JsonPropertyInfo[14];

            // Converter is null, so the string converter comes from the options. JsonPropertyName
            // is null, so the JSON name comes from PropertyName, subject to any naming policy in
            // the options. The getter and setter cast the boxed instance to UserProfile and throw
            // InvalidCastException for any other type; value! only quiets nullability warnings and
            // does not reject null.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).FirsName,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).FirsName = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FirsName",
                JsonPropertyName = null
            };

            // CreatePropertyInfo binds the description to these options; index 0 makes FirsName
            // the first member.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).LastName,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).LastName = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LastName",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).Email,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).Email = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Email",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).PictureUrl,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).PictureUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PictureUrl",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).Phone,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).Phone = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Phone",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // Address is a nested object, so this entry is typed by Address, and the converter
            // found for Address in the options reads and writes the inner object.
            var info5 = new JsonPropertyInfoValues<global::Calbelor.Proxy.Api.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).Address,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).Address = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Address",
                JsonPropertyName = null
            };

            // Slot 5 matches Position 5 of the address constructor parameter.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Calbelor.Proxy.Api.Address>(options, info5);

            // Settings is a string-to-string dictionary; with no converter given here, its
            // handling is resolved from the options like any other dictionary.
            var info6 = new JsonPropertyInfoValues<Dictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).Settings,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).Settings = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Settings",
                JsonPropertyName = null
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<Dictionary<string, string>>(options, info6);

            // Several of the remaining members are nullable value types: JSON null reads as a null
            // bool? rather than failing, and a null value is written as null unless the options
            // ignore nulls.
            var info7 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).EmailVerified,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).EmailVerified = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EmailVerified",
                JsonPropertyName = null
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info7);

            // RegistrationDate uses the DateTime? handling from the options, which is ISO 8601
            // text unless the options supply another converter.
            var info8 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).RegistrationDate,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).RegistrationDate = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RegistrationDate",
                JsonPropertyName = null
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, info8);

            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).Status,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).Status = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Status",
                JsonPropertyName = null
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);

            // NumberHandling is default, so MonthlyLimit follows the options' number handling;
            // with none set, a bare 12.5 is read but a quoted "12.5" is rejected.
            var info10 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).MonthlyLimit,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).MonthlyLimit = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MonthlyLimit",
                JsonPropertyName = null
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info10);

            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).ProviderId,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).ProviderId = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProviderId",
                JsonPropertyName = null
            };

            // ProviderId and Provider are separate string members, each with its own name and
            // slot, 11 and 12.
            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);

            var info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).Provider,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).Provider = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Provider",
                JsonPropertyName = null
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, info12);

            var info13 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Calbelor.Proxy.Api.UserProfile),
                Converter = null,
                Getter = static obj => ((global::Calbelor.Proxy.Api.UserProfile)obj).RewardsAmount,
                Setter = static (obj, value) => ((global::Calbelor.Proxy.Api.UserProfile)obj).RewardsAmount = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RewardsAmount",
                JsonPropertyName = null
            };

            // Last slot, index 13; the array now holds all fourteen entries.
            properties[13] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info13);

            // The library takes this array as the full member list for UserProfile, in this order.
            return properties;
        }

        /// <summary>
        /// Writes a UserProfile directly to the writer in the same member order as the property
        /// table. The names come from the class's PropName_ fields, not from the PropertyName
        /// values above, so renaming a JSON member means changing both places.
        /// </summary>
        private void UserProfileSerializeHandler(Utf8JsonWriter writer, global::Calbelor.Proxy.Api.UserProfile? value)
        {
            // A null profile becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning here keeps the writer from opening an object for a null profile.
                return;
            }

            // Every member below is written inside this one object, closed by WriteEndObject at
            // the end.
            writer.WriteStartObject();
            // WriteString writes the name and value together and writes JSON null when the string
            // is null, so null strings need no separate check.
            writer.WriteString(PropName_firsName, value.FirsName);
            writer.WriteString(PropName_lastName, value.LastName);
            writer.WriteString(PropName_email, value.Email);
            writer.WriteString(PropName_pictureUrl, value.PictureUrl);
            writer.WriteString(PropName_phone, value.Phone);
            // Nested values need the name written on its own first; the nested handler then writes
            // the value that pairs with it. Without the name call, the writer's default validation
            // would throw, since an object value needs a key.
            writer.WritePropertyName(PropName_address);
            AddressSerializeHandler(writer, value.Address);

            writer.WritePropertyName(PropName_settings);
            // The dictionary handler supplies the value for the settings name just written.
            DictionaryStringStringSerializeHandler(writer, value.Settings);
            writer.WritePropertyName(PropName_emailVerified);
            // Nullable members go through JsonSerializer with the context's nullable type info, so
            // a missing value comes out as null and a present one as its plain value, for example
            // true.
            JsonSerializer.Serialize(writer, value.EmailVerified, NullableBoolean);
            writer.WritePropertyName(PropName_registrationDate);
            // RegistrationDate is written with the NullableDateTime type info, the same DateTime?
            // handling used when reading.
            JsonSerializer.Serialize(writer, value.RegistrationDate, NullableDateTime);
            writer.WriteString(PropName_status, value.Status);
            // MonthlyLimit of 12.5 is written as the bare number 12.5, and an empty value as null.
            writer.WritePropertyName(PropName_monthlyLimit);
            JsonSerializer.Serialize(writer, value.MonthlyLimit, NullableDouble);
            writer.WriteString(PropName_providerId, value.ProviderId);
            writer.WriteString(PropName_provider, value.Provider);
            writer.WritePropertyName(PropName_rewardsAmount);
            // RewardsAmount uses the same NullableDouble type info as MonthlyLimit.
            JsonSerializer.Serialize(writer, value.RewardsAmount, NullableDouble);

            // Closes the object opened above; the start and end calls must stay paired, or the
            // writer throws on mismatched nesting.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the UserProfile constructor parameters for reading. Position is the argument
        /// index, 0 to 13, and must match the constructor's real order. Each has HasDefaultValue
        /// true with a null default, so a member absent from the JSON reaches the constructor as
        /// null. The library pairs each parameter with a property by name, ignoring case, so
        /// firsName here links to the FirsName property.
        /// </summary>
        private static JsonParameterInfoValues[] UserProfileCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Pairing ignores case only, so this name must keep the same spelling as the
                // property for its value to reach argument 0.
                Name = "firsName",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "lastName",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "email",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "pictureUrl",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "phone",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "address",
                ParameterType = typeof(global::Calbelor.Proxy.Api.Address),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = default(global::Calbelor.Proxy.Api.Address),
            },
            new()
            {
                Name = "settings",
                ParameterType = typeof(Dictionary<string, string>),
                Position = 6,
                HasDefaultValue = true,
                DefaultValue = default(Dictionary<string, string>),
            },
            new()
            {
                Name = "emailVerified",
                ParameterType = typeof(bool?),
                Position = 7,
                HasDefaultValue = true,
                DefaultValue = default(bool?),
            },
            new()
            {
                Name = "registrationDate",
                ParameterType = typeof(DateTime?),
                Position = 8,
                HasDefaultValue = true,
                DefaultValue = default(DateTime?),
            },
            new()
            {
                Name = "status",
                ParameterType = typeof(string),
                Position = 9,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "monthlyLimit",
                ParameterType = typeof(double?),
                Position = 10,
                HasDefaultValue = true,
                DefaultValue = default(double?),
            },
            new()
            {
                Name = "providerId",
                ParameterType = typeof(string),
                Position = 11,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "provider",
                ParameterType = typeof(string),
                Position = 12,
                HasDefaultValue = true,
                DefaultValue = default(string),
            },
            new()
            {
                Name = "rewardsAmount",
                ParameterType = typeof(double?),
                Position = 13,
                HasDefaultValue = true,
                DefaultValue = default(double?),
            }
        };

        /// <summary>
        /// Returns the UserResponse type info, resolving it through Options on first access; ??=
        /// stores the result in _UserResponse so later reads skip the lookup.
        /// </summary>
        public JsonTypeInfo<global::Calbelor.Proxy.Api.UserResponse> UserResponse => _UserResponse ??= (JsonTypeInfo<global::Calbelor.Proxy.Api.UserResponse>)Options.GetTypeInfo(typeof(global::Calbelor.Proxy.Api.UserResponse));

        /// <summary>
        /// Builds the UserResponse type info for these options; jsonTypeInfo is filled either by a
        /// converter found for the type at run time or by the object metadata built below.
        /// </summary>
        private JsonTypeInfo<global::Calbelor.Proxy.Api.UserResponse> Create_UserResponse(JsonSerializerOptions options)
        {
            // If the options hold a custom converter for UserResponse, the info that wraps it is
            // used as is, and none of the creator, property, parameter or handler wiring below
            // applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Calbelor.Proxy.Api.UserResponse>(options, out JsonTypeInfo<global::Calbelor.Proxy.Api.UserResponse> jsonTypeInfo))
            {
                // The property initializer ignores its argument and calls UserResponsePropInit
                // with the options captured from this call, so the members are built against the
                // same options as the type.
                var objectInfo = new JsonObjectInfoValues<global::Calbelor.Proxy.Api.UserResponse>
                {
                    // ObjectCreator is null, so there is no parameterless path, and instances come
                    // only from the six-argument constructor. The creator casts args by index, so
                    // args[0] must be the UserProfile and args[5] the string, in the order
                    // UserResponseCtorParamInit declares; a mismatch throws InvalidCastException.
                    // For args[4], a boxed null casts to a null double?.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Calbelor.Proxy.Api.UserResponse((global::Calbelor.Proxy.Api.UserProfile)args[0], (global::Calbelor.Proxy.Api.ProjectResponse)args[1], (global::Calbelor.Proxy.Api.SpareChangeAccountResponse)args[2], (global::Calbelor.Proxy.Api.FundingAccountResponse)args[3], (double?)args[4], (string)args[5]),
                    PropertyMetadataInitializer = _ => UserResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = UserResponseCtorParamInit,
                    SerializeHandler = UserResponseSerializeHandler
                };

                // CreateObjectInfo combines the creator, the property and parameter initializers
                // and the serialize handler into one type info bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Calbelor.Proxy.Api.UserResponse>(options, objectInfo);
                // Default leaves no number handling on the type itself, so its members fall back
                // to the options' setting.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both paths, including the converter one, so the type info records this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
