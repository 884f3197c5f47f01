/*
 * Wraps one ENAddToMenu value and converts it to and from the six menu names used in XML text:
 * File, Company, Customers, Vendors, Employees and Banking. The static asString and fromString
 * methods hold two mirrored tables. The instance methods GetAsString, ToXmlString and SetAsString
 * read or replace the value kept by the QBBaseType base class through those tables. Each listed
 * member round-trips: asString(atmVendors) gives "Vendors", and fromString("Vendors") gives
 * atmVendors back.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENAddToMenuType                                                         -- class
    public sealed class QBENAddToMenuType : QBBaseType<ENAddToMenu>, IQBENAddToMenuType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENAddToMenuType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Throws InvalidOperationException if the held value is not one of the six listed
            // members.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // Parsing happens first, so a bad string throws before SetValue runs, and this call
            // stores nothing.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENAddToMenu val)
        {
            switch (val)
            {
            case ENAddToMenu.atmFile: return "File";
            case ENAddToMenu.atmCompany: return "Company";
            case ENAddToMenu.atmCustomers: return "Customers";
            case ENAddToMenu.atmVendors: return "Vendors";
            case ENAddToMenu.atmEmployees: return "Employees";
            case ENAddToMenu.atmBanking: return "Banking";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENAddToMenu fromString(string val)
        {
            switch (val)
            {
            case "File": return ENAddToMenu.atmFile;
            case "Company": return ENAddToMenu.atmCompany;
            case "Customers": return ENAddToMenu.atmCustomers;
            case "Vendors": return ENAddToMenu.atmVendors;
            case "Employees": return ENAddToMenu.atmEmployees;
            case "Banking": return ENAddToMenu.atmBanking;
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
