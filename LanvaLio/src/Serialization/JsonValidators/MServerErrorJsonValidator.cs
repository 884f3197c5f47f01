/*
 * Checks that a server error payload is a flat JSON object of string values containing both
 * required keys, before it is deserialized into MServerError.
 */
using LanvaLio.Extensions;
using LanvaLio.Messages;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvaLio.Serialization.JsonValidators
{
	/// <summary>
	/// Internal server error deserialzation validator
	/// </summary>
	internal class MServerErrorJsonValidator : IJsonValidator
	{
		private static readonly string[] RequiredFields = new[] { "nature", "message" };

		public void Validate(string json)
		{
			Dictionary<string, string> keyValuePairCollection = null;

			try
			{
				// Parsing into a string dictionary fails on malformed JSON, and that error is
				// rethrown as a JsonSerializationException.
				keyValuePairCollection = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
			}
			catch (JsonException je)
			{
				throw new JsonSerializationException("Serialized server error sent by server is invalid.", je);
			}


			// Extra keys are allowed, but a payload missing either key is rejected.
			if (!RequiredFields.All(rf => keyValuePairCollection.ContainsKey(rf)))
				throw new JsonSerializationException("Json string not contains all required fields: " + string.Join(", ", RequiredFields));
		}

		public bool CanValidate(Type type)
		{
			return type == typeof(MServerError);
		}
	}
}
