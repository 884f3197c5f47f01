// Stands in for the QuickBooks POS program: loads an add-on assembly, then plays the steps of an
// input file (receipt and customer changes, selections, clicks on access points) and prints what
// the host saw.
//
// Usage: QbposHost.exe <add-on assembly> <documents.json>
// The JSON file holds "company" (CompanyQueryRq fields), "customers" (CustomerRet fields, the
// BillAddress ones flat, with ListID), "pictures" (item ListID -> base64 pictures) and "steps", each
// one of {"change": document}, {"select": document} or {"execute": caption}; a document is
// {"schema": "Receipt"|"Customer", "fields": {...}, "items": [{...}], "tenders": [{...}]}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Intuit.RSG.AddonContracts.Host;
using Newtonsoft.Json.Linq;

[assembly: AssemblyVersion("25.0.0.0")] // QuickBooks POS 19: the add-on reads the POS version from the host's major version.

namespace QbposHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: QbposHost.exe <add-on assembly> <documents.json>");
                return 2;
            }
            var input = JObject.Parse(File.ReadAllText(args[1]));
            var service = Load(input);
            using (var host = new AddonHost(Assembly.LoadFrom(args[0]), service, Console.WriteLine))
            {
                foreach (JObject step in input["steps"] ?? new JArray())
                {
                    try
                    {
                        Play(service, host, step);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine($"  {e.GetBaseException().GetType().Name}: {e.GetBaseException().Message}");
                    }
                    service.Log.ForEach(line => Console.WriteLine("  " + line));
                    service.Log.Clear();
                }
            }
            return 0;
        }

        public static PosService Load(JObject input)
        {
            var service = new PosService();
            foreach (var field in (input["company"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                service.Company[field.Name] = (string)field.Value;
            foreach (JObject customer in input["customers"] ?? new JArray())
                service.Customers[(long)customer["ListID"]] = customer.Properties().ToDictionary(p => p.Name, p => (string)p.Value);
            foreach (var picture in (input["pictures"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                service.Pictures[long.Parse(picture.Name)] = picture.Value.ToObject<List<string>>();
            return service;
        }

        public static PosEntity Document(PosService service, JObject document)
        {
            var schema = (POSSchemaType)Enum.Parse(typeof(POSSchemaType), (string)document["schema"] ?? "Receipt");
            return new PosEntity(service, schema, (JObject)document["fields"], document["items"]?.Cast<JObject>(), document["tenders"]?.Cast<JObject>());
        }

        private static void Play(PosService service, AddonHost host, JObject step)
        {
            if (step["change"] is JObject changed)
            {
                var receipt = Document(service, changed);
                Console.WriteLine($"change {receipt.SchemaType} {receipt.Fields.Get("DocSID")}");
                service.RaiseChanged(receipt);
            }
            else if (step["select"] is JObject selected)
            {
                var document = Document(service, selected);
                Console.WriteLine($"select {document.SchemaType}");
                service.Select(document);
            }
            else
            {
                Console.WriteLine($"execute '{step["execute"]}'");
                host.Execute((string)step["execute"]);
            }
        }
    }
}
