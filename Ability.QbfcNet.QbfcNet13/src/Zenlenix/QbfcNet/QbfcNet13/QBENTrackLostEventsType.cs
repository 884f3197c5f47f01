/*
 * Wraps one ENTrackLostEvents value and converts it to and from the XML text "All" or "None". It
 * routes the base-held value through the static asString and fromString switches.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENTrackLostEventsType                                                   -- class
    public sealed class QBENTrackLostEventsType : QBBaseType<ENTrackLostEvents>, IQBENTrackLostEventsType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENTrackLostEventsType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Only tleAll and tleNone have strings; any other value throws
            // InvalidOperationException.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            // Gives the same text as GetAsString, so the result is either "All", "None" or an
            // exception.
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // A bad string throws inside fromString, before SetValue runs.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENTrackLostEvents val)
        {
            switch (val)
            {
            case ENTrackLostEvents.tleAll: return "All";
            case ENTrackLostEvents.tleNone: return "None";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENTrackLostEvents fromString(string val)
        {
            switch (val)
            {
            case "All": return ENTrackLostEvents.tleAll;
            case "None": return ENTrackLostEvents.tleNone;
            // Matching is exact, so "all", "NONE" or an empty string throws, and the message
            // echoes the input.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
