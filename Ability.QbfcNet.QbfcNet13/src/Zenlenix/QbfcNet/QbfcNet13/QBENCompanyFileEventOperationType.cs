/*
 * Wraps one ENCompanyFileEventOperation value and maps it to and from the XML text "Open" or
 * "Close". The instance methods route the value held by the base class through the static asString
 * and fromString tables, so XML writing and reading share one mapping.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENCompanyFileEventOperationType                                         -- class
    public sealed class QBENCompanyFileEventOperationType : QBBaseType<ENCompanyFileEventOperation>, IQBENCompanyFileEventOperationType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENCompanyFileEventOperationType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Any value other than cfeoClose or cfeoOpen throws InvalidOperationException here.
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
        public static string asString(ENCompanyFileEventOperation val)
        {
            switch (val)
            {
            case ENCompanyFileEventOperation.cfeoClose: return "Close";
            case ENCompanyFileEventOperation.cfeoOpen: return "Open";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENCompanyFileEventOperation fromString(string val)
        {
            switch (val)
            {
            case "Close": return ENCompanyFileEventOperation.cfeoClose;
            case "Open": return ENCompanyFileEventOperation.cfeoOpen;
            // Matching is exact and case-sensitive, so "open" lands here. A null val also reaches
            // this default, and the message then reads Invalid value: ''.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
