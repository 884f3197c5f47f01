// ===============================================================================
// 
// QBENTimeReportTypeType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTimeReportType, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one ENTimeReportType and converts it to and from four qbXML tokens. Each direction
	/// lists the same members, so a round trip is lossless.
	/// </summary>
	public sealed class QBENTimeReportTypeType : QBBaseType<ENTimeReportType>, IQBENTimeReportTypeType
	{
        internal QBENTimeReportTypeType(bool init)
		{
		}

        public string GetAsString()
		{
			// Any stored value outside the four members makes asString throw.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Internal alias of GetAsString, used where the value is written as XML text.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// Example: "TimeByName" stores trtTimeByName. An unknown token throws before SetValue,
			// so nothing is stored.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Tokens are the member names minus trt: trtTimeByJobDetail gives "TimeByJobDetail".
        /// </summary>
        public static string asString(ENTimeReportType val)
		{
			switch (val)
			{
                    case ENTimeReportType.trtTimeByItem: return "TimeByItem";
                    case ENTimeReportType.trtTimeByJobDetail: return "TimeByJobDetail";
                    case ENTimeReportType.trtTimeByJobSummary: return "TimeByJobSummary";
                    case ENTimeReportType.trtTimeByName: return "TimeByName";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Because the match covers the whole string, "TimeByJob" alone matches neither the Detail
        /// nor the Summary case and is rejected.
        /// </summary>
        public static ENTimeReportType fromString(string val)
		{
			switch (val)
			{
                    case "TimeByItem": return ENTimeReportType.trtTimeByItem;
                    case "TimeByJobDetail": return ENTimeReportType.trtTimeByJobDetail;
                    case "TimeByJobSummary": return ENTimeReportType.trtTimeByJobSummary;
                    case "TimeByName": return ENTimeReportType.trtTimeByName;
                default:
                    // The message includes the offending text; for null it shows empty quotes.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
