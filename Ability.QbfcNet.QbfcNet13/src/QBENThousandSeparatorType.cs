// ===============================================================================
// 
// QBENThousandSeparatorType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENThousandSeparator, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Stores an ENThousandSeparator value and maps it to and from the qbXML words Comma, Period,
	/// Space and Apostrophe.
	/// </summary>
	public sealed class QBENThousandSeparatorType : QBBaseType<ENThousandSeparator>, IQBENThousandSeparatorType
	{
        internal QBENThousandSeparatorType(bool init)
		{
		}

        public string GetAsString()
		{
			// Throws InvalidOperationException if the stored value is outside the four members.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Shares GetAsString's path, so the XML token and the getter never differ.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// Parse first, then store, so a bad token leaves the current separator untouched.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// The token is the separator's name, not the character itself: tsSpace gives "Space",
        /// never " ".
        /// </summary>
        public static string asString(ENThousandSeparator val)
		{
			switch (val)
			{
                    case ENThousandSeparator.tsComma: return "Comma";
                    case ENThousandSeparator.tsPeriod: return "Period";
                    case ENThousandSeparator.tsSpace: return "Space";
                    case ENThousandSeparator.tsApostrophe: return "Apostrophe";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Likewise, fromString expects the word. Passing "," or "." matches no case, falls to
        /// default and throws.
        /// </summary>
        public static ENThousandSeparator fromString(string val)
		{
			switch (val)
			{
                    case "Comma": return ENThousandSeparator.tsComma;
                    case "Period": return ENThousandSeparator.tsPeriod;
                    case "Space": return ENThousandSeparator.tsSpace;
                    case "Apostrophe": return ENThousandSeparator.tsApostrophe;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
