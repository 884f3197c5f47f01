// ===============================================================================
// 
// QBENTaxFormType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTaxForm, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wraps one ENTaxForm value and exchanges it with its qbXML token. asString and fromString
	/// cover the same eight members, so writing a token and reading it back returns the original
	/// value.
	/// </summary>
	public sealed class QBENTaxFormType : QBBaseType<ENTaxForm>, IQBENTaxFormType
	{
        /// <summary>
        /// The init argument is not read in this body; internal access keeps construction inside
        /// the assembly.
        /// </summary>
        internal QBENTaxFormType(bool init)
		{
		}

        public string GetAsString()
		{
			return asString(base._value);
		}

		/// <summary>
		/// Delegates to GetAsString, so serialization fails the same way when the stored value is
		/// unlisted.
		/// </summary>
		internal string ToXmlString()
		{
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// If fromString throws, SetValue is skipped and the earlier value stays.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Tokens drop the tf prefix: tfForm990PF becomes "Form990PF", and tfOtherOrNone becomes
        /// "OtherOrNone".
        /// </summary>
        public static string asString(ENTaxForm val)
		{
			switch (val)
			{
                    case ENTaxForm.tfForm1040: return "Form1040";
                    case ENTaxForm.tfForm1065: return "Form1065";
                    case ENTaxForm.tfForm1120: return "Form1120";
                    case ENTaxForm.tfForm1120S: return "Form1120S";
                    case ENTaxForm.tfForm990: return "Form990";
                    case ENTaxForm.tfForm990PF: return "Form990PF";
                    case ENTaxForm.tfForm990T: return "Form990T";
                    case ENTaxForm.tfOtherOrNone: return "OtherOrNone";
				// Only values outside the eight named members get here.
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// "Form1120S" and "Form1120" are separate cases because the match is on the whole string,
        /// not a prefix; likewise "Form990T" never resolves to tfForm990.
        /// </summary>
        public static ENTaxForm fromString(string val)
		{
			switch (val)
			{
                    case "Form1040": return ENTaxForm.tfForm1040;
                    case "Form1065": return ENTaxForm.tfForm1065;
                    case "Form1120": return ENTaxForm.tfForm1120;
                    case "Form1120S": return ENTaxForm.tfForm1120S;
                    case "Form990": return ENTaxForm.tfForm990;
                    case "Form990PF": return ENTaxForm.tfForm990PF;
                    case "Form990T": return ENTaxForm.tfForm990T;
                    case "OtherOrNone": return ENTaxForm.tfOtherOrNone;
                default:
                    // A null val concatenates as empty text, giving the message Invalid value: ''.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
