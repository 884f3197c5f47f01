using LanvaLio.Types;
using Newtonsoft.Json;
using System;

namespace LanvaLio.Serialization.JsonConverters
{
	/// <summary>
	/// Converts a BinartData object into a "large" protocol placeholder that initiates the
	/// large-file PUT operation upon response.
	/// </summary>
	internal class BinaryDataConverterLargeFileProtocol : JsonConverter
	{
		/// <summary>
		/// A delegate that is called to upload the large file.
		/// If the file is uploaded successfully (HTTP 201) the path is returned in order to build the placeholder string.
		/// </summary>
		/// <param name="binaryData"></param>
		/// <returns></returns>
		public delegate string LargeFileProtocolUploader(BinaryData binaryData);

		/// <summary>
		/// A delegate containing the large file upload action to use
		/// </summary>
		internal LargeFileProtocolUploader LargeFileUploader
		{
			get; set;
		}

		/// <summary>
		/// Builds a new BindaryDataConvert that uses the specifed large file uploader delegate to
		/// process large files.
		/// </summary>
		/// <param name="uploader">The actual upload action.</param>
		public BinaryDataConverterLargeFileProtocol(LargeFileProtocolUploader uploader)
		{
			LargeFileUploader = uploader;
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(BinaryData);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The upload runs synchronously while the JSON is being written, so serializing blocks
		/// until the file is stored. The server path is written with the prefix "large", for
		/// example "/a/b" becomes "large/a/b".
		/// </summary>
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			try
			{
				var uploadedFilePath = LargeFileUploader(value as BinaryData);

				writer.WriteValue("large" + uploadedFilePath);

			}
			catch (AggregateException ae)  // throw the inner, not the aggregated exception.
			{
				// Rethrowing the inner exception lets callers catch the real upload failure
				// instead of an AggregateException, at the cost of its original stack trace.
				throw (ae.InnerException ?? ae);
			}
		}
	}
}
