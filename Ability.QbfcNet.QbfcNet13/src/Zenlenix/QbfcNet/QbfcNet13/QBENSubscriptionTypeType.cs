/*
 * Wraps one ENSubscriptionType value and converts it to and from "Data", "UI" and "UIExtension".
 * The instance methods pass the base-held value through the static asString and fromString
 * switches.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENSubscriptionTypeType                                                  -- class
    public sealed class QBENSubscriptionTypeType : QBBaseType<ENSubscriptionType>, IQBENSubscriptionTypeType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENSubscriptionTypeType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Throws InvalidOperationException when the held value is not stData, stUI or
            // stUIExtension.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENSubscriptionType val)
        {
            switch (val)
            {
            case ENSubscriptionType.stData: return "Data";
            // stUI gives "UI" and stUIExtension gives "UIExtension", and each string parses back
            // to its own member.
            case ENSubscriptionType.stUI: return "UI";
            case ENSubscriptionType.stUIExtension: return "UIExtension";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENSubscriptionType fromString(string val)
        {
            switch (val)
            {
            case "Data": return ENSubscriptionType.stData;
            // Only the exact text "UI" matches here; "UIExtension" is a different whole string and
            // takes the next case.
            case "UI": return ENSubscriptionType.stUI;
            case "UIExtension": return ENSubscriptionType.stUIExtension;
            // Case and spelling must match, so "ui" or "Ui" is rejected with the input quoted.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
