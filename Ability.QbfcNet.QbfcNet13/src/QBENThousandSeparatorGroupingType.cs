// ===============================================================================
// 
// QBENThousandSeparatorGroupingType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENThousandSeparatorGrouping, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Carries one ENThousandSeparatorGrouping value and translates it to and from one of two qbXML
	/// tokens. The underscores are part of the token text.
	/// </summary>
	public sealed class QBENThousandSeparatorGroupingType : QBBaseType<ENThousandSeparatorGrouping>, IQBENThousandSeparatorGroupingType
	{
        internal QBENThousandSeparatorGroupingType(bool init)
		{
		}

        public string GetAsString()
		{
			// Throws InvalidOperationException when the stored value is not one of the two
			// members.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// An unmatched token throws inside fromString, so SetValue is never called for it.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// The token is the member name after its tsg prefix: tsgXX_XXX_XXX gives "XX_XXX_XXX".
        /// </summary>
        public static string asString(ENThousandSeparatorGrouping val)
		{
			switch (val)
			{
                    case ENThousandSeparatorGrouping.tsgXX_XXX_XXX: return "XX_XXX_XXX";
                    case ENThousandSeparatorGrouping.tsgX_XX_XX_XXX: return "X_XX_XX_XXX";
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Accepts only a whole-string, case-sensitive match with underscores intact, so
        /// "XX,XXX,XXX", "xx_xxx_xxx" or null is rejected.
        /// </summary>
        public static ENThousandSeparatorGrouping fromString(string val)
		{
			switch (val)
			{
                    case "XX_XXX_XXX": return ENThousandSeparatorGrouping.tsgXX_XXX_XXX;
                    case "X_XX_XX_XXX": return ENThousandSeparatorGrouping.tsgX_XX_XX_XXX;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
