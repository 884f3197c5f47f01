/*
 * Wraps an ENdataType value and converts it to and from text. The text is the member name without
 * its dt prefix. asString and fromString are mirror switches over the same thirteen members, and
 * GetAsString and SetAsString route through them. Both switches must be changed together when a
 * member is added, or one direction will throw for it.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public sealed class QBENdataTypeType : QBBaseType<ENdataType>, IQBENdataTypeType {
        /// <summary>
        /// The init flag is not used here.
        /// </summary>
        internal QBENdataTypeType(bool init) {}

        /// <summary>
        /// Converts the stored base value through asString, so a value outside the switch makes
        /// this throw.
        /// </summary>
        public string GetAsString() { return asString(_value); }

        internal string ToXmlString() { return GetAsString(); }
        /// <summary>
        /// fromString runs before SetValue, so unknown text throws and the stored value is left
        /// unchanged.
        /// </summary>
        public void SetAsString(string val) { SetValue(fromString(val)); }

        /// <summary>
        /// For example, dtAMTTYPE gives "AMTTYPE". Any value not listed, such as an out-of-range
        /// integer cast to the enum, throws InvalidOperationException with no message.
        /// </summary>
        public static string asString(ENdataType val)
        {
            switch(val) {
                case ENdataType.dtIDTYPE: return "IDTYPE";
                case ENdataType.dtGUIDTYPE: return "GUIDTYPE";
                case ENdataType.dtSTRTYPE: return "STRTYPE";
                case ENdataType.dtBOOLTYPE: return "BOOLTYPE";
                case ENdataType.dtDATETYPE: return "DATETYPE";
                case ENdataType.dtDATETIMETYPE: return "DATETIMETYPE";
                case ENdataType.dtTIMEINTERVALTYPE: return "TIMEINTERVALTYPE";
                case ENdataType.dtAMTTYPE: return "AMTTYPE";
                case ENdataType.dtPRICETYPE: return "PRICETYPE";
                case ENdataType.dtQUANTYPE: return "QUANTYPE";
                case ENdataType.dtPERCENTTYPE: return "PERCENTTYPE";
                case ENdataType.dtENUMTYPE: return "ENUMTYPE";
                case ENdataType.dtINTTYPE: return "INTTYPE";
                default: throw new System.InvalidOperationException();
            }
        }
        /// <summary>
        /// Matching is exact and case-sensitive, so "amttype" or " AMTTYPE" throws with a message
        /// quoting the input. A null val also falls to the default case.
        /// </summary>
        public static ENdataType fromString(string val)
        {
            switch(val) {
                case "IDTYPE": return ENdataType.dtIDTYPE;
                case "GUIDTYPE": return ENdataType.dtGUIDTYPE;
                case "STRTYPE": return ENdataType.dtSTRTYPE;
                case "BOOLTYPE": return ENdataType.dtBOOLTYPE;
                case "DATETYPE": return ENdataType.dtDATETYPE;
                case "DATETIMETYPE": return ENdataType.dtDATETIMETYPE;
                case "TIMEINTERVALTYPE": return ENdataType.dtTIMEINTERVALTYPE;
                case "AMTTYPE": return ENdataType.dtAMTTYPE;
                case "PRICETYPE": return ENdataType.dtPRICETYPE;
                case "QUANTYPE": return ENdataType.dtQUANTYPE;
                case "PERCENTTYPE": return ENdataType.dtPERCENTTYPE;
                case "ENUMTYPE": return ENdataType.dtENUMTYPE;
                case "INTTYPE": return ENdataType.dtINTTYPE;
                default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
