/*
 * Converts ENCreditCardTxnType to and from text for the inherited _value. GetAsString and
 * ToXmlString format it through asString, and SetAsString parses with fromString before calling
 * SetValue, so an unknown string throws and stores nothing. Five members are mapped, each to its
 * name without the cctt prefix.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENCreditCardTxnTypeType : QBBaseType<ENCreditCardTxnType>, IQBENCreditCardTxnTypeType
	{
		internal QBENCreditCardTxnTypeType(bool init)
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
		public static string asString(ENCreditCardTxnType val)
		{
			switch (val)
			{
				case ENCreditCardTxnType.ccttAuthorization: return "Authorization";
				case ENCreditCardTxnType.ccttCapture: return "Capture";
				case ENCreditCardTxnType.ccttCharge: return "Charge";
				case ENCreditCardTxnType.ccttRefund: return "Refund";
				case ENCreditCardTxnType.ccttVoiceAuthorization: return "VoiceAuthorization";
				// Any value outside the five cases, such as a cast integer, throws with no
				// message.
				default : throw new InvalidOperationException();
			}
		}
		public static ENCreditCardTxnType fromString(string val)
		{
			switch (val)
			{
				case "Authorization": return ENCreditCardTxnType.ccttAuthorization;
				case "Capture": return ENCreditCardTxnType.ccttCapture;
				case "Charge": return ENCreditCardTxnType.ccttCharge;
				case "Refund": return ENCreditCardTxnType.ccttRefund;
				case "VoiceAuthorization": return ENCreditCardTxnType.ccttVoiceAuthorization;
				// Matching is case-sensitive, so "refund" lands here and the message reads Invalid
				// value: 'refund'.
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
