// Stands in for the QuickBooks POS host contracts (Intuit.RSG.AddonContracts.Host): the POS
// service an add-on imports and the documents it hands out.
using System;
using System.Collections.Generic;

namespace Intuit.RSG.AddonContracts.Host
{
    public enum POSSchemaType
    {
        Receipt,
        Customer
    }

    public interface IPOSService
    {
        /// <summary>
        /// A document selected in a list (sales history, customer list).
        /// </summary>
        IObservable<IPOSEntityReader> WhenDocumentSelected { get; }

        /// <summary>
        /// The open document after each change.
        /// </summary>
        IObservable<IPOSEntity> WhenDocumentChanged { get; }

        /// <summary>
        /// Answers a qbposXML request with a qbposXML response.
        /// </summary>
        string ProcessQBPOSXMLRequest(string request);
    }

    public interface IPOSDataReader
    {
        T GetFieldValue<T>(string fieldName);
    }

    public interface IPOSEntityReader : IPOSDataReader
    {
        POSSchemaType SchemaType { get; }
    }

    public interface IPOSEntity : IPOSEntityReader
    {
        void SetFieldString(string fieldName, string value);
        void SetFieldValue<T>(string fieldName, T value);
    }

    /// <summary>
    /// The lines of a document entity.
    /// </summary>
    public interface IPOSDocumentItems
    {
        IEnumerable<IPOSDataReader> Items { get; }
    }

    /// <summary>
    /// The tenders of a receipt entity.
    /// </summary>
    public interface IPOSReceiptTenders
    {
        IEnumerable<IPOSDataReader> Tenders { get; }
    }
}
