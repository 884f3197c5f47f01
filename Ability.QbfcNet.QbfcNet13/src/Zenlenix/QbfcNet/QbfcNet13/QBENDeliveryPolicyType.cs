/*
 * Wraps one ENDeliveryPolicy value and converts it to and from the XML strings "DeliverAlways" and
 * "DeliverOnlyIfRunning". GetAsString and ToXmlString both format the base-held value with
 * asString, while SetAsString parses with fromString and stores the result through SetValue.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENDeliveryPolicyType                                                    -- class
    public sealed class QBENDeliveryPolicyType : QBBaseType<ENDeliveryPolicy>, IQBENDeliveryPolicyType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENDeliveryPolicyType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            return asString(_value);
        }

        internal string ToXmlString()
        {
            // Gives the same text as GetAsString, so an unlisted value throws out of whatever XML
            // writing called this.
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENDeliveryPolicy val)
        {
            switch (val)
            {
            case ENDeliveryPolicy.dpDeliverAlways: return "DeliverAlways";
            case ENDeliveryPolicy.dpDeliverOnlyIfRunning: return "DeliverOnlyIfRunning";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENDeliveryPolicy fromString(string val)
        {
            switch (val)
            {
            case "DeliverAlways": return ENDeliveryPolicy.dpDeliverAlways;
            case "DeliverOnlyIfRunning": return ENDeliveryPolicy.dpDeliverOnlyIfRunning;
            // The comparison uses the whole string, so a shortened form such as "DeliverOnly" is
            // rejected and echoed in the message.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
