/*
 * Wraps one ENListEventOperation value and converts it to and from "Add", "Modify", "Delete" and
 * "Merge". The instance methods pass the base-held value through the static asString and
 * fromString switches, so writing and reading XML use one mapping.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENListEventOperationType                                                -- class
    public sealed class QBENListEventOperationType : QBBaseType<ENListEventOperation>, IQBENListEventOperationType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENListEventOperationType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // A value outside the four listed members throws InvalidOperationException.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // fromString runs first, so a bad string throws before SetValue can store anything.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENListEventOperation val)
        {
            switch (val)
            {
            case ENListEventOperation.leoAdd: return "Add";
            case ENListEventOperation.leoModify: return "Modify";
            case ENListEventOperation.leoDelete: return "Delete";
            // Merge appears here but not in the transaction-event wrapper, whose fromString
            // rejects "Merge".
            case ENListEventOperation.leoMerge: return "Merge";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENListEventOperation fromString(string val)
        {
            switch (val)
            {
            case "Add": return ENListEventOperation.leoAdd;
            case "Modify": return ENListEventOperation.leoModify;
            case "Delete": return ENListEventOperation.leoDelete;
            case "Merge": return ENListEventOperation.leoMerge;
            // Only exact matches succeed: "add" or "ADD" throws, and the message echoes the input.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
