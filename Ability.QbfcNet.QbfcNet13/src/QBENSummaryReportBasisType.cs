// ===============================================================================
// 
// QBENSummaryReportBasisType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENSummaryReportBasis, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one ENSummaryReportBasis in the inherited _value and maps it in both directions to the
	/// qbXML tokens "Accrual" and "Cash".
	/// </summary>
	public sealed class QBENSummaryReportBasisType : QBBaseType<ENSummaryReportBasis>, IQBENSummaryReportBasisType
	{
        internal QBENSummaryReportBasisType(bool init)
		{
		}

        /// <summary>
        /// Throws InvalidOperationException if the stored value is neither of the two members.
        /// </summary>
        public string GetAsString()
		{
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// Parsing happens first, so a rejected token never reaches SetValue and the old value
			// survives.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Each token is the member name minus srb: srbAccrual gives "Accrual".
        /// </summary>
        public static string asString(ENSummaryReportBasis val)
		{
			switch (val)
			{
                    case ENSummaryReportBasis.srbAccrual: return "Accrual";
                    case ENSummaryReportBasis.srbCash: return "Cash";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Requires an exact, case-sensitive match, so "cash", "Cash " or null go to the default
        /// branch and throw.
        /// </summary>
        public static ENSummaryReportBasis fromString(string val)
		{
			switch (val)
			{
                    case "Accrual": return ENSummaryReportBasis.srbAccrual;
                    case "Cash": return ENSummaryReportBasis.srbCash;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
