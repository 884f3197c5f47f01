/*
 * Ordered collection of ILeadContactsRet on QBBaseListType. Append creates a LeadContactsRet with
 * init true so every field wrapper exists, stores it with Add and returns it.
 */
using System;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadContactsRetList : QBBaseListType<ILeadContactsRet>, ILeadContactsRetList, IQBBaseListType<ILeadContactsRet>
    {
        private ObjectType _type = new ObjectType(typeof(LeadContactsRetList));
        
        internal LeadContactsRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        public override ILeadContactsRet Append()
        {
            LeadContactsRet obj = new LeadContactsRet(true);
            Add(obj);
            return obj;
        }
    }
}
