// ===============================================================================
// 
// QBENTransactionPostingStatusFilterType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTransactionPostingStatusFilter, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wraps one ENTransactionPostingStatusFilter and translates it to and from Either, NonPosting
	/// and Posting. The text "Either" resolves here to this enum's own member, tpsfEither.
	/// </summary>
	public sealed class QBENTransactionPostingStatusFilterType : QBBaseType<ENTransactionPostingStatusFilter>, IQBENTransactionPostingStatusFilterType
	{
        internal QBENTransactionPostingStatusFilterType(bool init)
		{
		}

        public string GetAsString()
		{
			// asString's default branch makes an unlisted stored value throw.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Same token as GetAsString, for XML output.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// Parsing precedes SetValue, so a failed parse cannot alter state.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Tokens are the member names minus tpsf: tpsfNonPosting gives "NonPosting".
        /// </summary>
        public static string asString(ENTransactionPostingStatusFilter val)
		{
			switch (val)
			{
                    case ENTransactionPostingStatusFilter.tpsfEither: return "Either";
                    case ENTransactionPostingStatusFilter.tpsfNonPosting: return "NonPosting";
                    case ENTransactionPostingStatusFilter.tpsfPosting: return "Posting";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Because each case compares the whole string, "NonPosting" never matches the "Posting"
        /// case.
        /// </summary>
        public static ENTransactionPostingStatusFilter fromString(string val)
		{
			switch (val)
			{
                    case "Either": return ENTransactionPostingStatusFilter.tpsfEither;
                    case "NonPosting": return ENTransactionPostingStatusFilter.tpsfNonPosting;
                    case "Posting": return ENTransactionPostingStatusFilter.tpsfPosting;
                default:
                    // Null val arrives here and is shown as empty quotes.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
