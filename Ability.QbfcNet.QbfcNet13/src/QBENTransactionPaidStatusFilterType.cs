// ===============================================================================
// 
// QBENTransactionPaidStatusFilterType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTransactionPaidStatusFilter, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one ENTransactionPaidStatusFilter and maps it to and from Either, Closed and Open.
	/// These tokens convert only to this enum, even where another filter type uses the same text.
	/// </summary>
	public sealed class QBENTransactionPaidStatusFilterType : QBBaseType<ENTransactionPaidStatusFilter>, IQBENTransactionPaidStatusFilterType
	{
        internal QBENTransactionPaidStatusFilterType(bool init)
		{
		}

        public string GetAsString()
		{
			// Throws when the stored value lies outside the three members.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Internal path for XML, equal to GetAsString.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// Example: "Open" stores tpsfOpen. A rejected token throws before SetValue, leaving
			// the old value.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// The token is the member name minus tpsf: tpsfClosed gives "Closed".
        /// </summary>
        public static string asString(ENTransactionPaidStatusFilter val)
		{
			switch (val)
			{
                    case ENTransactionPaidStatusFilter.tpsfEither: return "Either";
                    case ENTransactionPaidStatusFilter.tpsfClosed: return "Closed";
                    case ENTransactionPaidStatusFilter.tpsfOpen: return "Open";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// The match is case-sensitive, so "open", "OPEN" or null goes to the default branch.
        /// </summary>
        public static ENTransactionPaidStatusFilter fromString(string val)
		{
			switch (val)
			{
                    case "Either": return ENTransactionPaidStatusFilter.tpsfEither;
                    case "Closed": return ENTransactionPaidStatusFilter.tpsfClosed;
                    case "Open": return ENTransactionPaidStatusFilter.tpsfOpen;
                default:
                    // The thrown message names the rejected text.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
