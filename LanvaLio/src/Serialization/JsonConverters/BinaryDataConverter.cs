using LanvaLio.Extensions;
using LanvaLio.Types;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace LanvaLio.Serialization.JsonConverters
{
	/// <summary>
	/// Converts a <see cref="LanvaLio.Types.BinaryData"/> instance to a multipart compliant placeholder string
	/// that is replaced by matching multipart content
	/// </summary>
	internal class BinaryDataConverter : JsonConverter, IDisposable
	{
		/// <summary>
		/// Gets all defined form data file parts
		/// </summary>
		public IReadOnlyCollection<FormDataFilePart> Parts => new ReadOnlyCollection<FormDataFilePart>(this.parts);

		/// <summary>
		/// Internal lis of all registered multipart form data file parts
		/// </summary>
		private readonly List<FormDataFilePart> parts = new List<FormDataFilePart>();

		/// <summary>
		/// Internal flag for IDisposale
		/// </summary>
		private bool disposed;

		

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
			// Each BinaryData value becomes a named form part, and the JSON holds only the part
			// name, which refers to that part.
			FormDataFilePart newPart = new FormDataFilePart();


			// Any other value writes nothing at all.
			if (value is BinaryData data)
			{
				newPart.Content = data.ConvertToHttpContent();
				newPart.FileName = data.OriginalFileName;

				int suffix = 1;
				string partName = "file";

				// Picks the first unused name, compared without case: with file1 and file2 already
				// registered, the new part becomes file3. Names restart at file1 only after
				// ClearPartsCollection.
				while (this.parts.Any(p => string.Equals(p.Name, partName + suffix, StringComparison.OrdinalIgnoreCase)))
					suffix++;

				newPart.Name = partName + suffix;

				// The part is kept, together with its HttpContent, until this converter is
				// disposed or the list is cleared.
				this.parts.Add(newPart);

				writer.WriteValue(newPart.Name);
			}
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotImplementedException();
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(BinaryData);
		}

		// Public implementation of Dispose pattern callable by consumers.
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		// Protected implementation of Dispose pattern.
		protected virtual void Dispose(bool disposing)
		{
			// Dispose may be called more than once; the parts are disposed only the first time.
			if (this.disposed)
				return;

			if (disposing)
			{
				// Free any other managed objects here.
				foreach (var part in this.parts)
					part.Dispose();
			}

			

			this.disposed = true;
		}

		internal class FormDataFilePart : IDisposable
		{
			public string FileName { get; set; }
			public string Name { get; set; }
			public HttpContent Content { get; set; }
			private bool disposed;

			public FormDataFilePart()
			{
			}

			public FormDataFilePart(string name)
				: this()
			{
				this.Name = name;
			}

			// Public implementation of Dispose pattern callable by consumers.
			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}

			// Protected implementation of Dispose pattern.
			protected virtual void Dispose(bool disposing)
			{
				// Repeated calls are ignored, and the content is set to null so it cannot be
				// reused after disposal.
				if (this.disposed)
					return;

				if (disposing)
				{
					this.Content?.Dispose();
					this.Content = null;
				}

				this.disposed = true;
			}
		}
	}
}
