namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// This is how the Windows .NET asp.net web service reports QbService response
	/// </summary>
	public class SdkResponse
	{
		/// <summary>
		/// Filled by deserialization, so the property names must match the service's JSON keys.
		/// </summary>
		public bool Error { get; set; }
		public string Message { get; set; }
		public string SdkLog { get; set; }
		public string Xml { get; set; }
	}
}
