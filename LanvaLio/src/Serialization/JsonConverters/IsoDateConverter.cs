using Newtonsoft.Json.Converters;

namespace LanvaLio.Serialization.JsonConverters
{
	/// <summary>
	/// Provides iso date converting for full dates without time
	/// </summary>
	internal class IsoDateConverter : IsoDateTimeConverter
	{
		/// <summary>
		/// Writes dates only, for example 2020-03-05, with no time part.
		/// </summary>
		public IsoDateConverter()
		{
			DateTimeFormat = "yyyy-MM-dd";
		}

	}
}
