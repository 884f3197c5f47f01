using System.Collections.Concurrent;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Configures debug and error logging
	/// </summary>
	public class QbfcConfiguration
	{
		/// <summary>
		/// If enabled, errors (exceptions and message statuses that denote an error) will be logged for future analysis. See docs
		/// </summary>
		public bool LogErrors { get; set; } = true;

		/// <summary>
		/// Controls whether the text of qbsdklog.txt goes into error logs.
		/// </summary>
		public bool IncludeQbSdkLogOutput { get; set; } = true;

		/// <summary>
		/// The constructor is internal, so only this assembly can create an instance.
		/// </summary>
		internal QbfcConfiguration()
		{ }
	}
}
