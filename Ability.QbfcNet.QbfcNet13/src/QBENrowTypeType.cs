/*
 * Wraps an ENrowType value and converts it to and from text. The text is the member name without
 * its rt prefix, keeping its camelCase, for example rtcustomerMessage to "customerMessage".
 * asString and fromString are mirror switches over the same twenty-four members, and GetAsString
 * and SetAsString route through them. Adding a member means adding a case to both switches,
 * because otherwise one direction throws InvalidOperationException for it.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public sealed class QBENrowTypeType : QBBaseType<ENrowType>, IQBENrowTypeType {
        /// <summary>
        /// The init flag is ignored, so the stored value starts as whatever the base type holds.
        /// </summary>
        internal QBENrowTypeType(bool init) {}

        /// <summary>
        /// Formats the stored value through asString, so an unlisted value makes this throw.
        /// </summary>
        public string GetAsString() { return asString(_value); }

        internal string ToXmlString() { return GetAsString(); }
        /// <summary>
        /// Parsing happens before SetValue, so a rejected string throws and the previous value
        /// stays in place.
        /// </summary>
        public void SetAsString(string val) { SetValue(fromString(val)); }

        public static string asString(ENrowType val)
        {
            switch(val) {
                case ENrowType.rtaccount: return "account";
                case ENrowType.rtclass: return "class";
                case ENrowType.rtcustomer: return "customer";
                case ENrowType.rtcustomerMessage: return "customerMessage";
                case ENrowType.rtcustomerType: return "customerType";
                case ENrowType.rtemployee: return "employee";
                case ENrowType.rtitem: return "item";
                case ENrowType.rtjobType: return "jobType";
                case ENrowType.rtlabel: return "label";
                case ENrowType.rtmemorizedTxn: return "memorizedTxn";
                case ENrowType.rtmemorizedReport: return "memorizedReport";
                case ENrowType.rtname: return "name";
                case ENrowType.rtotherName: return "otherName";
                case ENrowType.rtpaymentMethod: return "paymentMethod";
                case ENrowType.rtpayrollItem: return "payrollItem";
                case ENrowType.rtsalesRep: return "salesRep";
                case ENrowType.rtsalesTaxCode: return "salesTaxCode";
                case ENrowType.rtshipMethod: return "shipMethod";
                case ENrowType.rtstate: return "state";
                case ENrowType.rtstyle: return "style";
                case ENrowType.rtterms: return "terms";
                case ENrowType.rttoDo: return "toDo";
                case ENrowType.rtvendor: return "vendor";
                case ENrowType.rtvendorType: return "vendorType";
                default: throw new System.InvalidOperationException();
            }
        }
        public static ENrowType fromString(string val)
        {
            switch(val) {
                case "account": return ENrowType.rtaccount;
                case "class": return ENrowType.rtclass;
                case "customer": return ENrowType.rtcustomer;
                case "customerMessage": return ENrowType.rtcustomerMessage;
                case "customerType": return ENrowType.rtcustomerType;
                case "employee": return ENrowType.rtemployee;
                case "item": return ENrowType.rtitem;
                case "jobType": return ENrowType.rtjobType;
                case "label": return ENrowType.rtlabel;
                case "memorizedTxn": return ENrowType.rtmemorizedTxn;
                case "memorizedReport": return ENrowType.rtmemorizedReport;
                case "name": return ENrowType.rtname;
                case "otherName": return ENrowType.rtotherName;
                case "paymentMethod": return ENrowType.rtpaymentMethod;
                case "payrollItem": return ENrowType.rtpayrollItem;
                case "salesRep": return ENrowType.rtsalesRep;
                case "salesTaxCode": return ENrowType.rtsalesTaxCode;
                case "shipMethod": return ENrowType.rtshipMethod;
                case "state": return ENrowType.rtstate;
                case "style": return ENrowType.rtstyle;
                case "terms": return ENrowType.rtterms;
                case "toDo": return ENrowType.rttoDo;
                case "vendor": return ENrowType.rtvendor;
                case "vendorType": return ENrowType.rtvendorType;
                default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
