using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mime;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using Newtonsoft.Json;
using LanvaLio.Types;
using LanvaLio.Extensions;

namespace LanvaLio.Serialization.JsonConverters
{
	/// <summary>
	/// Converts a <see cref="LanvaLio.Types.BinaryData"/> instance to a multipart compliant placeholder string
	/// that is replaced by matching multipart content
	/// </summary>
	internal class LegacyBinaryDataConverter : JsonConverter
	{
		/// <summary>
		/// Internal lis of all registered multipart file parts
		/// </summary>
		private readonly List<PostMultiPartItem> parts = new List<PostMultiPartItem>();

		/// <summary>
		/// UTF-8 is the default when no encoding is passed.
		/// </summary>
		public LegacyBinaryDataConverter()
		{
			EncodingToUse = Encoding.UTF8;
		}

		public LegacyBinaryDataConverter(Encoding selectedEncoding)
			: this()
		{
			EncodingToUse = selectedEncoding;
		}

		public System.Text.Encoding EncodingToUse
		{
			get;
			set;
		}

		/// <summary>
		/// Gets all defined multipart file parts
		/// </summary>
		public PostMultiPartItem[] Parts => this.parts.ToArray();

		/// <summary>
		/// Clears the file parts colleciton
		/// </summary>
		public void ClearPartsCollection()
		{
			this.parts.Clear();
		}

		/// <summary>
		/// Writes the a placeholder as JSON that references the processed multi-part data file.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="value"></param>
		/// <param name="serializer"></param>
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var newPart = new PostMultiPartItem();
			var binaryData = value as BinaryData;

			if (binaryData == null)
			{
				return;
			}

			// The stream belongs to the BinaryData, so the part is marked as not owning it and
			// disposing the part leaves the stream open.
			newPart.Content = binaryData.GetReadingStream();
			newPart.ManagedContentStream = false;

			newPart.FileName = binaryData.OriginalFileName;

			// An explicit content type wins. Without one, the type is looked up from the file name
			// extension, and with no file name the part gets no Content-Type header.
			if (!string.IsNullOrEmpty(binaryData.ContentType))
			{
				newPart.ContentType = binaryData.ContentType;
			}
			else if (!string.IsNullOrEmpty(newPart.FileName))
			{
				newPart.ContentType = HeyRed.Mime.MimeTypesMap.GetMimeType(newPart.FileName);
			}

			int suffix = 1;
			string partName = "file";

			// Same naming rule as BinaryDataConverter: the first free fileN, compared without
			// case, starting from file1.
			while (this.parts.Any(p => string.Equals(p.Name, partName + suffix, StringComparison.OrdinalIgnoreCase)))
			{
				suffix++;
			}

			newPart.Name = partName + suffix;

			this.parts.Add(newPart);

			writer.WriteValue(newPart.Name);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotImplementedException();
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(BinaryData);
		}

		internal class PostMultiPartItem : IDisposable
		{
			public PostMultiPartItem()
			{

			}
			public PostMultiPartItem(string name)
				: this()
			{
				Name = name;
			}

			/// <summary>
			/// Defaults to owning the stream; only parts that own it close it on disposal.
			/// </summary>
			public bool ManagedContentStream { get; set; } = true;

			public string FileName { get; set; }
			public string ContentType { get; set; }
			public string Name { get; set; }
			public Stream Content { get; set; }
			public string Boundary { get; set; }

			private bool disposedValue; // To detect redundant calls

			/// <summary>
			/// Builds the part header block: the boundary line, the Content-Disposition parameters
			/// separated by semicolons, an optional Content-Type line, and a blank line so the
			/// content bytes can follow directly. Boundary must be set first, or the line is only
			/// "--".
			/// </summary>
			public string SerializeHeaders()
			{
				var serializedHeaders = $"--{Boundary}\r\nContent-Disposition: form-data;";


				if (!string.IsNullOrEmpty(Name))
				{
					serializedHeaders += $"name=\"{Name}\";";
				}

				if (!string.IsNullOrEmpty(FileName))
				{
					serializedHeaders += $"filename=\"{FileName}\";";
				}

				serializedHeaders += "\r\n";

				if (!string.IsNullOrEmpty(ContentType))
				{
					serializedHeaders += $"Content-Type: {ContentType}\r\n";
				}

				serializedHeaders += "\r\n";

				return serializedHeaders;
			}

			// This code added to correctly implement the disposable pattern.
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			protected virtual void Dispose(bool disposing)
			{
				if (!disposedValue)
				{
					if (disposing)
					{
						if (Content != null && ManagedContentStream)
						{
							Content.Close();
							Content.Dispose();
							Content = null;
						}
					}

					disposedValue = true;
				}
			}
		}
	}
}
