using System;
using System.Reflection;
using System.Threading.Tasks;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.QbposAddon;
using Ability.CustomerDisplay.Service;
using Ability.CustomerDisplay.Service.Tests;
using Newtonsoft.Json.Linq;
using QbposHost;

namespace Ability.CustomerDisplay.QbposAddon.Tests
{
    /// <summary>
    /// The POS host stand-in holding one company, customer, item picture and receipt. The store
    /// database is pointed at a closed port, so the add-on takes its qbposXML paths. The licence
    /// is refused, so tests that go past ReceiptAddon's check start behind it, at its handlers.
    /// </summary>
    public abstract class AddonSetup
    {
        protected readonly PosService Pos;

        protected AddonSetup()
        {
            Environment.SetEnvironmentVariable("SQLANYWHERE_PG", "Host=127.0.0.1;Port=" + new Uri(TestSetup.FreePrefix()).Port + ";Database=qbpos");
            TestSetup.Settings(TestSetup.FreePrefix());
            Shared.Cds = CustomerDisplayService.Instance;
            Pos = Program.Load(JObject.Parse(@"{
                company: { CompanyName: 'Corner Store', Street: '1 Main St', CityStateZIP: 'Springfield, ST 12345', StoreCode: 'CS', StoreNumber: '4' },
                customers: [ { ListID: 7001, FirstName: 'Ann', LastName: 'Lee', EMail: 'ann@example.com', Phone: '5550101', IsRewardsMember: 'true', City: 'Springfield' } ],
                pictures: { '9001': [ 'iVBORw0KGgo=' ] } }"));
        }

        protected PosEntity Receipt(long docSid, string items, string tenders, string fields = "")
        {
            return Program.Document(Pos, JObject.Parse($@"{{ schema: 'Receipt',
                fields: {{ DocSID: {docSid}, DocDate: '2024-05-01T00:00:00', Total: 42.5, Due: 0, SalesReceiptNumber: 1042 {fields} }},
                items: [ {items} ], tenders: [ {tenders} ] }}"));
        }

        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                var result = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
                (result as Task)?.GetAwaiter().GetResult();
                return result;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static T Field<T>(object target, string field) => (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }
}
