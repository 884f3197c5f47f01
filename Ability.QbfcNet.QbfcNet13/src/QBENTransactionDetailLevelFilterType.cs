// ===============================================================================
// 
// QBENTransactionDetailLevelFilterType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTransactionDetailLevelFilter, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wraps one ENTransactionDetailLevelFilter and maps it to and from the tokens All, SummaryOnly
	/// and AllExceptSummary. The three pairs in asString and fromString mirror each other.
	/// </summary>
	public sealed class QBENTransactionDetailLevelFilterType : QBBaseType<ENTransactionDetailLevelFilter>, IQBENTransactionDetailLevelFilterType
	{
        internal QBENTransactionDetailLevelFilterType(bool init)
		{
		}

        public string GetAsString()
		{
			// Throws if the stored value is not one of the three members.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Same output as GetAsString, used for XML text.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// fromString must succeed before SetValue runs, so invalid text never overwrites the
			// value.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// The token is the member name minus tdlf: tdlfAllExceptSummary gives "AllExceptSummary".
        /// </summary>
        public static string asString(ENTransactionDetailLevelFilter val)
		{
			switch (val)
			{
                    case ENTransactionDetailLevelFilter.tdlfAll: return "All";
                    case ENTransactionDetailLevelFilter.tdlfSummaryOnly: return "SummaryOnly";
                    case ENTransactionDetailLevelFilter.tdlfAllExceptSummary: return "AllExceptSummary";
				default: throw new System.InvalidOperationException();
			}
		}

        public static ENTransactionDetailLevelFilter fromString(string val)
		{
			switch (val)
			{
                    // "AllExceptSummary" is not taken as "All", because each case compares the
                    // full string.
                    case "All": return ENTransactionDetailLevelFilter.tdlfAll;
                    case "SummaryOnly": return ENTransactionDetailLevelFilter.tdlfSummaryOnly;
                    case "AllExceptSummary": return ENTransactionDetailLevelFilter.tdlfAllExceptSummary;
                default:
                    // Null or mis-cased text lands here; null shows as empty quotes in the
                    // message.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
