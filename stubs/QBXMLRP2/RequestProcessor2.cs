// Stand-in for the QuickBooks desktop request processor (COM interop Interop.QBXMLRP2, RequestProcessor2):
// it answers qbXML requests from records it keeps in memory. Add requests store a record, query requests return them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Interop.QBXMLRP2
{
    public interface RequestProcessor2
    {
        void OpenConnection(string appID, string appName);
        void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connPref);
        string BeginSession(string qbFileName, QBFileMode reqFileMode);
        void EndSession(string ticket);
        void CloseConnection();
        string ProcessRequest(string ticket, string inputRequest);
        string GetCurrentCompanyFileName(string ticket);
        short MajorVersion { get; }
        short MinorVersion { get; }
        short ReleaseNumber { get; }
        QBXMLRPReleaseLevel ReleaseLevel { get; }
        IAuthPreferences AuthPreferences { get; }
    }

    public class RequestProcessor2Class : RequestProcessor2, IAuthPreferences
    {
        // One company file for every processor of the process: what one connection adds, the next one finds.
        private static readonly Dictionary<string, List<XElement>> _records = new Dictionary<string, List<XElement>>();
        private static int _nextId = 1;
        private string _appName, _companyFile, _ticket;
        // The total QuickBooks works out for a transaction from its lines (Amount, or Quantity times Cost).
        private static readonly Dictionary<string, string> Totals = new Dictionary<string, string> { { "Bill", "AmountDue" }, { "VendorCredit", "CreditAmount" }, { "Check", "Amount" }, { "CreditCardCharge", "Amount" }, { "CreditCardCredit", "Amount" } };
        private bool _isReadOnly;
        private QBXMLRPPersonalDataPrefType _personalDataPref = QBXMLRPPersonalDataPrefType.pdpOptional;
        private QBXMLRPUnattendedModePrefType _unattendedModePref = QBXMLRPUnattendedModePrefType.umpOptional;

        public void OpenConnection(string appID, string appName) { _appName = appName; }
        public void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connPref) { _appName = appName; }
        public void CloseConnection() { _appName = null; }

        public string BeginSession(string qbFileName, QBFileMode reqFileMode)
        {
            // Failures here throw InvalidOperationException, where the COM processor raises
            // COMException carrying an HRESULT.
            if (_appName == null) throw new InvalidOperationException("BeginSession called before OpenConnection.");
            _companyFile = qbFileName;
            return _ticket = Guid.NewGuid().ToString("B");
        }

        // No ticket: no session was begun (the session manager passes none then), so there is nothing to end.
        public void EndSession(string ticket) { if (ticket == null) return; CheckTicket(ticket); _ticket = null; }
        public string GetCurrentCompanyFileName(string ticket) { CheckTicket(ticket); return _companyFile; }

        public string ProcessRequest(string ticket, string inputRequest)
        {
            CheckTicket(ticket);
            var rs = new XElement("QBXMLMsgsRs");
            foreach (var rq in XDocument.Parse(inputRequest).Root.Element("QBXMLMsgsRq").Elements())
            {
                var name = rq.Name.LocalName.Substring(0, rq.Name.LocalName.Length - 2);
                var answer = new XElement(name + "Rs", rq.Attribute("requestID"));
                if (name.EndsWith("Add"))
                    answer.Add(Status(0, "Info", "Status OK"), Store(name.Substring(0, name.Length - 3), rq.Element(name)));
                else if (name.EndsWith("Query"))
                {
                    var found = Find(name.Substring(0, name.Length - 5), rq).ToList();
                    answer.Add(found.Count > 0 ? Status(0, "Info", "Status OK") : Status(1, "Info", "A query request did not find a matching object in QuickBooks"), found);
                }
                else
                    answer.Add(Status(3250, "Error", "This feature is not enabled or not available in this version of QuickBooks."));
                rs.Add(answer);
            }
            return new XDocument(new XDeclaration("1.0", null, null), new XElement("QBXML", rs)).ToString();
        }

        private static XAttribute[] Status(int code, string severity, string message)
        {
            return new[] { new XAttribute("statusCode", code), new XAttribute("statusSeverity", severity), new XAttribute("statusMessage", message) };
        }

        // The stored record is the add element renamed to <X>Ret, with its line aggregates renamed from *Add to *Ret
        // and an ID, creation time and edit sequence put first.
        private XElement Store(string objectName, XElement add)
        {
            // Nothing is validated: an Add whose Name is already in use is stored as a second
            // record, whereas QuickBooks rejects it with an error status.
            var ret = new XElement(objectName + "Ret");
            var isList = add.Element("Name") != null;
            ret.Add(new XElement(isList ? "ListID" : "TxnID", (_nextId++).ToString("X") + "-1234567890"), new XElement("TimeCreated", DateTime.Now.ToString("s")), new XElement("EditSequence", "1"));
            if (isList) ret.Add(new XElement("FullName", add.Element("Name").Value));
            foreach (var el in add.Elements())
                ret.Add(new XElement(el.Name.LocalName.EndsWith("LineAdd") ? el.Name.LocalName.Substring(0, el.Name.LocalName.Length - 3) + "Ret" : el.Name.LocalName, el.Nodes()));
            string total;
            if (Totals.TryGetValue(objectName, out total))
                ret.Add(new XElement(total, add.Elements().Where(e => e.Name.LocalName.EndsWith("LineAdd"))
                    .Sum(l => (decimal?)l.Element("Amount") ?? ((decimal?)l.Element("Quantity") ?? 0) * ((decimal?)l.Element("Cost") ?? 0)).ToString("0.00", CultureInfo.InvariantCulture)));
            if (!_records.ContainsKey(objectName)) _records[objectName] = new List<XElement>();
            _records[objectName].Add(ret);
            return ret;
        }

        // Matches on the ID, FullName and RefNumber elements the query names; a query naming none returns every record.
        private IEnumerable<XElement> Find(string objectName, XElement query)
        {
            List<XElement> list;
            if (objectName == "Terms") return Find("StandardTerms", query).Concat(Find("DateDrivenTerms", query)); // TermsQuery answers both kinds
            if (!_records.TryGetValue(objectName, out list)) return Enumerable.Empty<XElement>();
            // Other filters, such as MaxReturned, ActiveStatus or date ranges, are ignored, so
            // they never narrow the result as they would in QuickBooks.
            var keys = query.Descendants().Where(e => e.Name == "ListID" || e.Name == "TxnID" || e.Name == "FullName" || e.Name == "RefNumber").ToList();
            return list.Where(r => keys.All(k => r.Descendants(k.Name).Any(v => v.Value == k.Value)));
        }

        private void CheckTicket(string ticket)
        {
            if (ticket == null || ticket != _ticket) throw new InvalidOperationException("Invalid ticket.");
        }

        public short MajorVersion { get { return 13; } }
        public short MinorVersion { get { return 0; } }
        public short ReleaseNumber { get { return 1; } }
        public QBXMLRPReleaseLevel ReleaseLevel { get { return QBXMLRPReleaseLevel.release; } }
        public IAuthPreferences AuthPreferences { get { return this; } }

        /// <summary>
        /// Preferences are only stored: a read-only setting does not stop Add requests, and
        /// WasAuthPreferencesObeyed always answers true.
        /// </summary>
        public bool WasAuthPreferencesObeyed(string ticket) { return true; }
        public bool GetIsReadOnly(string ticket) { return _isReadOnly; }
        public void PutIsReadOnly(bool isReadOnly) { _isReadOnly = isReadOnly; }
        public QBXMLRPUnattendedModePrefType GetUnattendedModePref(string ticket) { return _unattendedModePref; }
        public void PutUnattendedModePref(QBXMLRPUnattendedModePrefType unattendedModePref) { _unattendedModePref = unattendedModePref; }
        public QBXMLRPPersonalDataPrefType GetPersonalDataPref(string ticket) { return _personalDataPref; }
        public void PutPersonalDataPref(QBXMLRPPersonalDataPrefType personalDataPref) { _personalDataPref = personalDataPref; }
    }
}
