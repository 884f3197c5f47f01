// ===============================================================================
// 
// QBENTemplateTypeType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTemplateType, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Converts the ENTemplateType held in the inherited _value to its qbXML token and back. The
	/// seven cases in asString pair one to one with those in fromString.
	/// </summary>
	public sealed class QBENTemplateTypeType : QBBaseType<ENTemplateType>, IQBENTemplateTypeType
	{
        /// <summary>
        /// Internal constructor; the body ignores init.
        /// </summary>
        internal QBENTemplateTypeType(bool init)
		{
		}

        public string GetAsString()
		{
			// Because of asString's default branch, an unlisted stored value throws rather than
			// yielding empty text.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Internal serialization path, with output identical to GetAsString.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// The order matters: converting first keeps an invalid token from changing state.
			// Example: "Invoice" stores ttInvoice.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Each token is the member name minus tt; for example, ttBuildAssembly gives
        /// "BuildAssembly".
        /// </summary>
        public static string asString(ENTemplateType val)
		{
			switch (val)
			{
                    case ENTemplateType.ttBuildAssembly: return "BuildAssembly";
                    case ENTemplateType.ttCreditMemo: return "CreditMemo";
                    case ENTemplateType.ttEstimate: return "Estimate";
                    case ENTemplateType.ttInvoice: return "Invoice";
                    case ENTemplateType.ttPurchaseOrder: return "PurchaseOrder";
                    case ENTemplateType.ttSalesOrder: return "SalesOrder";
                    case ENTemplateType.ttSalesReceipt: return "SalesReceipt";
				// Thrown without a message, for values outside the seven members.
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Comparison is ordinal and case-sensitive, so "invoice", " Invoice" or null all fall to
        /// the default branch.
        /// </summary>
        public static ENTemplateType fromString(string val)
		{
			switch (val)
			{
                    case "BuildAssembly": return ENTemplateType.ttBuildAssembly;
                    case "CreditMemo": return ENTemplateType.ttCreditMemo;
                    case "Estimate": return ENTemplateType.ttEstimate;
                    case "Invoice": return ENTemplateType.ttInvoice;
                    case "PurchaseOrder": return ENTemplateType.ttPurchaseOrder;
                    case "SalesOrder": return ENTemplateType.ttSalesOrder;
                    case "SalesReceipt": return ENTemplateType.ttSalesReceipt;
                default:
                    // The rejected text is echoed in the message.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
