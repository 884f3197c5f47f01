/*
 * Converts ENDeliveryMethod to and from the three texts "Email", "Fax" and "Print", each the
 * member name without its dm prefix. GetAsString and ToXmlString format the inherited _value.
 * SetAsString parses first and only then calls SetValue, so unknown or differently cased text,
 * such as "email", throws and stores nothing.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENDeliveryMethodType : QBBaseType<ENDeliveryMethod>, IQBENDeliveryMethodType
	{
		internal QBENDeliveryMethodType(bool init)
		{
		}
		public string GetAsString()
		{
			return asString(_value);
		}
		internal string ToXmlString()
		{
			return GetAsString();
		}
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}
		public static string asString(ENDeliveryMethod val)
		{
			switch (val)
			{
				case ENDeliveryMethod.dmEmail: return "Email";
				case ENDeliveryMethod.dmFax: return "Fax";
				case ENDeliveryMethod.dmPrint : return "Print";
				default : throw new InvalidOperationException();
			}
		}
		public static ENDeliveryMethod fromString(string val)
		{
			switch (val)
			{
				case "Email": return ENDeliveryMethod.dmEmail;
				case "Fax": return ENDeliveryMethod.dmFax;
				case "Print": return ENDeliveryMethod.dmPrint;
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
