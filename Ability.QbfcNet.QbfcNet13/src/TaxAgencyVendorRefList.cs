/*
 * A typed list of IQBBaseRef entries. Append makes a new QBBaseRef(true), adds it at the end and
 * returns it for the caller to fill. The constructor ignores its init flag.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class 
        TaxAgencyVendorRefList : 
        QBBaseListType<IQBBaseRef>,
        ITaxAgencyVendorRefList
    {
        private ObjectType _type = new ObjectType(typeof(TaxAgencyVendorRefList));        

        internal 
        TaxAgencyVendorRefList(bool init)
        {
        }

        public override 
        IObjectType Type
        {
            get { return _type; }
        }

        public override 
        IQBBaseRef Append()
        {
            QBBaseRef p = new QBBaseRef(true);
            this.Add(p);
            return p;            
        }
    }
}
