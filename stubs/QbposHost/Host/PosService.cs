// Stands in for the QuickBooks POS host's service to add-ons (IPOSService): it raises document
// changes and selections, and answers qbposXML requests from the customers, company, item pictures
// and receipts it holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Xml.Linq;
using Intuit.RSG.AddonContracts.Host;
using Newtonsoft.Json.Linq;

namespace QbposHost
{
    public class PosService : IPOSService
    {
        private readonly Subject<IPOSEntityReader> _selected = new Subject<IPOSEntityReader>();
        private readonly Subject<IPOSEntity> _changed = new Subject<IPOSEntity>();
        private readonly Queue<IPOSEntity> _pending = new Queue<IPOSEntity>();
        private bool _raising;

        /// <summary>
        /// Customers by ListID; each holds the CustomerRet fields, the BillAddress ones flat.
        /// </summary>
        public Dictionary<long, Dictionary<string, string>> Customers { get; } = new Dictionary<long, Dictionary<string, string>>();
        public Dictionary<string, string> Company { get; } = new Dictionary<string, string>();
        public Dictionary<long, List<string>> Pictures { get; } = new Dictionary<long, List<string>>();
        public List<PosEntity> Receipts { get; } = new List<PosEntity>();
        public List<string> Log { get; } = new List<string>();

        public IObservable<IPOSEntityReader> WhenDocumentSelected => _selected;
        public IObservable<IPOSEntity> WhenDocumentChanged => _changed;

        public void Select(PosEntity entity) => _selected.OnNext(entity);

        /// <summary>
        /// Changes raised while add-ons handle one are queued and raised after it, in order.
        /// </summary>
        public void RaiseChanged(PosEntity entity)
        {
            lock (_pending)
            {
                if (entity.SchemaType == POSSchemaType.Receipt && !Receipts.Contains(entity))
                    Receipts.Add(entity);
                _pending.Enqueue(entity);
                if (_raising)
                    return;
                _raising = true;
            }
            while (true)
            {
                IPOSEntity next;
                lock (_pending)
                {
                    if (_pending.Count == 0)
                    {
                        _raising = false;
                        return;
                    }
                    next = _pending.Dequeue();
                }
                _changed.OnNext(next);
            }
        }

        /// <summary>
        /// BillToLookup attaches the customer found by phone, e-mail or ListID to the receipt.
        /// </summary>
        internal void Lookup(PosEntity receipt, object key)
        {
            var found = Customers.Values.FirstOrDefault(c => key is long id ? c["ListID"] == id.ToString() : c.Get("Phone") == (string)key || c.Get("EMail") == (string)key);
            Log.Add($"BillToLookup {key}: {(found == null ? "no customer" : found["ListID"])}");
            if (found == null)
                return;
            receipt.Fields["BillToCustSID"] = long.Parse(found["ListID"]);
            receipt.Fields["BillToFName"] = found.Get("FirstName");
            receipt.Fields["BillToLName"] = found.Get("LastName");
            receipt.Fields["BillToPhone1"] = found.Get("Phone");
            receipt.Fields["EMail"] = found.Get("EMail");
            RaiseChanged(receipt);
        }

        public string ProcessQBPOSXMLRequest(string request)
        {
            var responses = XDocument.Parse(request).Root.Element("QBPOSXMLMsgsRq").Elements().Select(Answer).ToList();
            var response = new XDocument(new XProcessingInstruction("qbposxml", "version=\"3.0\""), new XElement("QBPOSXML", new XElement("QBPOSXMLMsgsRs", responses)));
            Log.Add($"qbposXML {string.Join(",", responses.Select(r => r.Name.LocalName + " " + r.Attribute("statusCode").Value))}");
            return @"<?xml version=""1.0"" encoding=""UTF-8""?>" + response;
        }

        private XElement Answer(XElement rq)
        {
            var name = rq.Name.LocalName;
            var rets = new List<XElement>();
            switch (name)
            {
                case "CompanyQueryRq":
                    rets.Add(new XElement("CompanyRet", new XElement("CompanyName", Company.Get("CompanyName")),
                        new XElement("Address", Elements(Company, "Street", "CityStateZIP", "Misc1", "Misc2", "Misc3")), Elements(Company, "StoreCode", "StoreNumber")));
                    break;
                case "CustomerQueryRq":
                    if (Customers.TryGetValue((long)rq.Element("ListID"), out var customer))
                        rets.Add(CustomerRet(customer));
                    break;
                case "CustomerAddRq":
                case "CustomerModRq":
                    var fields = rq.Elements().Single();
                    var listId = name == "CustomerAddRq" ? Customers.Keys.DefaultIfEmpty(1000).Max() + 1 : (long)fields.Element("ListID");
                    if (!Customers.TryGetValue(listId, out customer))
                        Customers[listId] = customer = new Dictionary<string, string> { ["ListID"] = listId.ToString() };
                    foreach (var field in fields.Elements().Concat(fields.Elements("BillAddress").Elements()).Where(e => !e.HasElements))
                        customer[field.Name.LocalName] = field.Value;
                    rets.Add(CustomerRet(customer));
                    break;
                case "ItemInventoryPicturesQueryRq":
                    if (Pictures.TryGetValue((long)rq.Element("ListID"), out var pictures))
                        rets.AddRange(pictures.Select(p => new XElement("ItemInventoryPicturesRet", new XElement("ItemInventoryPicture", new XElement("EncodedPicture", p)))));
                    break;
                case "SalesReceiptQueryRq":
                    var receipt = Receipts.LastOrDefault(r => r.Fields.Get("DocSID")?.ToString() == rq.Element("TxnID")?.Value);
                    if (receipt != null)
                        rets.Add(new XElement("SalesReceiptRet", new XElement("TxnID", rq.Element("TxnID").Value), new XElement("SalesReceiptNumber", receipt.Fields.Get("SalesReceiptNumber")?.ToString())));
                    break;
                default:
                    return Rs(name, rq, 3, "Error", "Request not supported by this host");
            }
            return rets.Count == 0
                ? Rs(name, rq, 1, "Info", "A query request did not find a matching object")
                : Rs(name, rq, 0, "Info", "Status OK", rets);
        }

        private static XElement Rs(string rqName, XElement rq, int code, string severity, string message, IEnumerable<XElement> rets = null)
        {
            return new XElement(rqName.Substring(0, rqName.Length - 2) + "Rs", rq.Attribute("requestID"), new XAttribute("statusCode", code),
                new XAttribute("statusSeverity", severity), new XAttribute("statusMessage", message), rets);
        }

        private static XElement CustomerRet(Dictionary<string, string> customer)
        {
            return new XElement("CustomerRet", Elements(customer, "ListID", "FirstName", "LastName", "EMail", "Phone", "IsRewardsMember"),
                new XElement("BillAddress", Elements(customer, "Street", "Street2", "City", "State", "PostalCode", "Country")));
        }

        private static IEnumerable<XElement> Elements(Dictionary<string, string> values, params string[] names)
        {
            return names.Where(values.ContainsKey).Select(n => new XElement(n, values[n]));
        }
    }

    internal static class DictionaryExtensions
    {
        internal static TValue Get<TValue>(this Dictionary<string, TValue> values, string key) => values.TryGetValue(key, out var value) ? value : default(TValue);
    }

    /// <summary>
    /// A document (receipt or customer) or one of its lines: named field values. A field not held
    /// reads as the type's default.
    /// </summary>
    public class PosEntity : IPOSEntity, IPOSDocumentItems, IPOSReceiptTenders
    {
        private readonly PosService _service;

        public PosEntity(PosService service, POSSchemaType schemaType, JObject fields, IEnumerable<JObject> items = null, IEnumerable<JObject> tenders = null)
        {
            _service = service;
            SchemaType = schemaType;
            Fields = fields?.Properties().ToDictionary(p => p.Name, p => (object)p.Value) ?? new Dictionary<string, object>();
            Items = (items ?? Enumerable.Empty<JObject>()).Select(i => new PosEntity(service, schemaType, i)).ToList();
            Tenders = (tenders ?? Enumerable.Empty<JObject>()).Select(t => new PosEntity(service, schemaType, t)).ToList();
        }

        public Dictionary<string, object> Fields { get; }
        public POSSchemaType SchemaType { get; }
        public IEnumerable<IPOSDataReader> Items { get; }
        public IEnumerable<IPOSDataReader> Tenders { get; }

        public T GetFieldValue<T>(string fieldName)
        {
            var value = Fields.Get(fieldName);
            return value == null || value is JToken token && token.Type == JTokenType.Null ? default(T) : JToken.FromObject(value).ToObject<T>();
        }

        public void SetFieldString(string fieldName, string value) => SetFieldValue(fieldName, value);

        public void SetFieldValue<T>(string fieldName, T value)
        {
            _service.Log.Add($"set {fieldName} = {value}");
            if (fieldName == "BillToLookup")
                _service.Lookup(this, value);
            else
                Fields[fieldName] = value;
        }
    }
}
