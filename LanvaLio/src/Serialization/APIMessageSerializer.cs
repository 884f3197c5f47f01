/*
 * Converts objects to and from JSON for API message bodies and URL parameters. Both directions
 * always use the built-in converter list, plus any extra converters the caller supplies.
 * Deserialization first runs every validator that accepts the target type on the raw string, so a
 * validator can throw before any object is built. URL parameter serialization returns the raw
 * string of the wrapper types named in its switch directly, and falls back to ToString or to
 * URL-encoded JSON.
 */
using System.IO;
using System.Linq;
using System.Text;
using LanvaLio.Messages;
using LanvaLio.Serialization.JsonValidators;
using NLog;
using Newtonsoft.Json;
using System.Collections.Generic;
using LanvaLio.Serialization.JsonConverters;
using System.Web;

namespace LanvaLio.Serialization
{
	/// <summary>
	/// Internal serializer class used to serialize body content and to process response messages from/to the API
	/// </summary>
	internal class APIMessageSerializer
	{
		/// <summary>
		/// Contains all the json converters available for automatic serialization/deserizalition of Mxxx objects to the respective primitive value 
		/// </summary>
		private readonly JsonConverter[] customConverters =
		{
			new MCodeConverter(),
			new MStateConverter(),
			new MBoolConverter(),
			new MIntegerConverter(),
			new MLongConverter(),
			new MStringConverter(),
			new MPathConverter(),
		};

		/// <summary>
		/// Contains all available json validators to validate deserialzed ojects before parse when some special conditions must be met.
		/// </summary>
		private readonly IJsonValidator[] customJsonValidators =
		{
			new MServerErrorJsonValidator(),
		};



		/// <summary>
		/// Builds a new serializer on each call, so additional converters apply only to this call
		/// and never join the shared list.
		/// </summary>
		public string SerializeObject(object objectToSerialize, params JsonConverter[] additionalConverters)
		{
			List<JsonConverter> serializationConverters = new List<JsonConverter>();
			serializationConverters.AddRange(this.customConverters);

			if (additionalConverters != null && additionalConverters.Any())
				serializationConverters.AddRange(additionalConverters);


			// Ignore leaves null members out of the output, and Local converts DateTime values to
			// local time before writing.
			JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings()
			{
				NullValueHandling = NullValueHandling.Ignore,
				DateTimeZoneHandling = DateTimeZoneHandling.Local,
			});


			foreach (var converter in serializationConverters)
				serializer.Converters.Add(converter);

			StringBuilder sb = new StringBuilder();


			using (StringWriter sw = new StringWriter(sb))
			using (JsonWriter writer = new JsonTextWriter(sw))
				serializer.Serialize(writer, objectToSerialize, objectToSerialize.GetType());

			return sb.ToString();
		}

		public T DeserializeObject<T>(string serializedObject, params JsonConverter[] additionalConverters)
		{
			// Validators are chosen by the target type T, so with the current list only
			// MServerError targets are checked.
			var applyableValidators = this.customJsonValidators.Where(v => v.CanValidate(typeof(T)));

			foreach (var validator in applyableValidators)
				validator.Validate(serializedObject);

			List<JsonConverter> deserializationConverters = new List<JsonConverter>();
			deserializationConverters.AddRange(this.customConverters);

			if (additionalConverters != null && additionalConverters.Any())
				deserializationConverters.AddRange(additionalConverters);

			// Built-in converters come first, and Json.NET uses the first converter whose
			// CanConvert matches, so a built-in wins over an added one for the same type.
			return JsonConvert.DeserializeObject<T>(serializedObject, deserializationConverters.ToArray());
		}

		public string SerializeUrlParameter(object objectToSerialize, bool isQueryValue, Encoding queryValueEncoding,
				params JsonConverter[] additionalConverters)
		{
			// A null input yields null rather than an empty string.
			if (objectToSerialize is null)
				return null;

			string outputValue = null;

			// Known wrapper types return their raw string immediately, unencoded, whatever
			// isQueryValue says.
			switch (objectToSerialize)
			{
				case MCode code:
					return code.Code;
				case MBool boolean:
					return boolean.Value.ToString();
				case MInteger integer:
					return integer.Value.ToString();
				case MLong longInteger:
					return longInteger.Value.ToString();
				case MPath path:
					return path.Path;
				case MState state:
					return state.Value;
				case MString text:
					return text.Value;
				default:
					break;
			}

			if (outputValue is null)
			{
				// Non-query values use ToString, while query values are written as JSON and then
				// URL-encoded (UTF-8 when no encoding is given), e.g. the string a b becomes "a b"
				// and then %22a+b%22.
				if (!isQueryValue)
					outputValue = objectToSerialize.ToString();
				else
					outputValue = HttpUtility.UrlEncode(SerializeObject(objectToSerialize, additionalConverters), queryValueEncoding ?? Encoding.UTF8);
			}

			return outputValue;
		}
	}
}
