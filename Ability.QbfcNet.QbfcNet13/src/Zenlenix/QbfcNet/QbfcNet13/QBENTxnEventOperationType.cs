/*
 * Wraps one ENTxnEventOperation value and converts it to and from "Add", "Modify" and "Delete".
 * GetAsString and ToXmlString format through asString, and SetAsString parses through fromString
 * and stores the member with SetValue.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENTxnEventOperationType                                                 -- class
    public sealed class QBENTxnEventOperationType : QBBaseType<ENTxnEventOperation>, IQBENTxnEventOperationType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENTxnEventOperationType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Any value besides teoAdd, teoModify or teoDelete throws InvalidOperationException.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // Parsing comes first, so a rejected string leaves nothing new stored.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENTxnEventOperation val)
        {
            switch (val)
            {
            case ENTxnEventOperation.teoAdd: return "Add";
            case ENTxnEventOperation.teoModify: return "Modify";
            case ENTxnEventOperation.teoDelete: return "Delete";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENTxnEventOperation fromString(string val)
        {
            // Only three names are accepted: "Merge", which the list-event wrapper accepts, is
            // rejected here.
            switch (val)
            {
            case "Add": return ENTxnEventOperation.teoAdd;
            case "Modify": return ENTxnEventOperation.teoModify;
            case "Delete": return ENTxnEventOperation.teoDelete;
            // The match is case-sensitive and uses the whole string, so "delete" throws with the
            // input in the message.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
