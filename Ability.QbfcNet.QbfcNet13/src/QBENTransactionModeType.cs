// ===============================================================================
// 
// QBENTransactionModeType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTransactionMode, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Stores one ENTransactionMode and converts it to and from the tokens CardNotPresent and
	/// CardPresent.
	/// </summary>
	public sealed class QBENTransactionModeType : QBBaseType<ENTransactionMode>, IQBENTransactionModeType
	{
        internal QBENTransactionModeType(bool init)
		{
		}

        public string GetAsString()
		{
			// Throws InvalidOperationException for any stored value other than the two members.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// The conversion throws before SetValue on a bad token, so the prior mode is kept.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// The token is the member name minus tm: tmCardPresent gives "CardPresent".
        /// </summary>
        public static string asString(ENTransactionMode val)
		{
			switch (val)
			{
                    case ENTransactionMode.tmCardNotPresent: return "CardNotPresent";
                    case ENTransactionMode.tmCardPresent: return "CardPresent";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// The comparison is exact and whole-string, so "CardPresent" and "CardNotPresent" never
        /// match each other's case; "cardpresent" or null throws.
        /// </summary>
        public static ENTransactionMode fromString(string val)
		{
			switch (val)
			{
                    case "CardNotPresent": return ENTransactionMode.tmCardNotPresent;
                    case "CardPresent": return ENTransactionMode.tmCardPresent;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
