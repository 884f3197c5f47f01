/*
 * Translates enums of type T to and from their EnumMember attribute values, delegating both
 * lookups to extension methods.
 */
using LanvaLio.Extensions;
using Newtonsoft.Json;
using System;

namespace LanvaLio.Serialization.JsonConverters
{
	/// <summary>
	/// Provides custom (de)serialization functionality for Enums using the EnumMemberAttribut.Value
	/// </summary>
	/// <typeparam name="T"></typeparam>
	internal sealed class EnumConverter<T> : JsonConverter where T : Enum, IConvertible
	{
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// A JSON null would have no member value to match, so it is rejected.
			if (reader.Value == null)
				throw new InvalidOperationException("Null value can't be deserialized to enum.");

			return EnumExtensions.ParseEnumMemberValue<T>(reader.Value, objectType);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value is Enum e)
			{
				// The member value is written through the serializer, so it comes out as an
				// ordinary JSON value.
				serializer.Serialize(writer, e.ToEnumMemberValue<T>());
			}
			else
			{
				throw new InvalidOperationException($"The object to serialize must be an enum of type \"{typeof(T)}\".");
			}
		}

		public override bool CanConvert(Type objectType)
		{
			// Accepts any enum whose members carry valid EnumMember attributes, not only T.
			return objectType.IsEnum && objectType.HasValidEnumMemberAttributes();
		}
	}

}
