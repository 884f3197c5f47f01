/*
 * Holds ILeadContactsMod entries in a QBBaseListType. Append makes a LeadContactsMod with every
 * field wrapper in place, adds it through Add and returns it, so the caller can set only the
 * fields it wants written.
 */
using System;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadContactsModList : QBBaseListType<ILeadContactsMod>, ILeadContactsModList, IQBBaseListType<ILeadContactsMod>
    {
        private ObjectType _type = new ObjectType(typeof(LeadContactsModList));
        
        internal LeadContactsModList(bool init)
        {
        }

        public override IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        public override ILeadContactsMod Append()
        {
            LeadContactsMod obj = new LeadContactsMod(true);
            Add(obj);
            return obj;
        }
    }
}
