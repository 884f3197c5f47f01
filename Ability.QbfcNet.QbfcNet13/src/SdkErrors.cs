using System;
using System.Net;
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class QbWebApiException : Exception
	{
		public QbWebApiException(string s) : base(s)
		{}

		public static QbWebApiException Parse(HttpStatusCode code, string content)
		{
			// Unauthorized: return a non-descriptive message because the Www-Authenticate header can include useful information
			if (code == HttpStatusCode.Unauthorized)
				return new QbWebApiException("HTTP 401 Unauthorized - check username and password");

			// Usually because the QBFC webapi wasn't deployed properly
			if (code == HttpStatusCode.NotFound)
				return new QbWebApiException("HTTP 404 Not Found - Check QbWebApi URI");

			// An empty or whitespace body has no JSON to read, so the status code name alone
			// becomes the message.
			if (string.IsNullOrWhiteSpace(content))
				return new QbWebApiException(code.ToString());

			var serializer = new JavaScriptSerializer();
			// Properties missing from the JSON stay null, so the message can be null for a body
			// that is not an SdkError.
			SdkError sdkError;
			try
			{
				sdkError = serializer.Deserialize<SdkError>(content);
			}
			catch (ArgumentException)
			{
				sdkError = null;
			}
			catch (InvalidOperationException)
			{
				sdkError = null;
			}

			// A body that is not JSON, or is JSON null, falls back to the status code name.
			if (sdkError == null)
				return new QbWebApiException(code.ToString()) { Data = { {"Content", content} } };

			// The raw body, server message and server stack trace travel in Data, so callers can
			// log them without parsing again.
			return new QbWebApiException(sdkError.ExceptionMessage)
			{
				Data =
				{
					{"Content", content},
					{"OriginalMessage", sdkError.Message},
					{"StackTrace", sdkError.StackTrace},
				}
			};
		}
	}

	/// <summary>
	/// This is how the Windows .NET asp.net web service reports WCF/QBFC exceptions
	/// </summary>
	public class SdkError
	{
		/// <summary>
		/// Property names must match the JSON keys, because JavaScriptSerializer binds by name.
		/// </summary>
		public string Message { get; set; }
		public string ExceptionMessage { get; set; }
		public string ExceptionType { get; set; }
		public string StackTrace { get; set; }
	}
}
