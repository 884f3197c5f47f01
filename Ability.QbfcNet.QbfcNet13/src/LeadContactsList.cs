/*
 * Keeps an ordered collection of ILeadContacts on top of QBBaseListType and adds a per-list type
 * descriptor. Append builds a contact with init true, stores it through Add and returns it for the
 * caller to fill.
 */
using System;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadContactsList : QBBaseListType<ILeadContacts>, ILeadContactsList, IQBBaseListType<ILeadContacts>
    {
        private ObjectType _type = new ObjectType(typeof(LeadContactsList));
        
        internal LeadContactsList(bool init)
        {
        }

        public override IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        public override ILeadContacts Append()
        {
            LeadContacts obj = new LeadContacts(true);
            Add(obj);
            return obj;
        }
    }
}
