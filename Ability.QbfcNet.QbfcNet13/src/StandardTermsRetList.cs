/*
 * A typed list of standard-terms records. Append makes a new StandardTermsRet(true), adds it at
 * the end and returns it so the caller can fill it in. The constructor ignores its init flag.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class 
        StandardTermsRetList : 
        QBBaseListType<IStandardTermsRet>,
        IStandardTermsRetList
    {
        private ObjectType _type = new ObjectType(typeof(StandardTermsRetList));        

        internal 
        StandardTermsRetList(bool init)
        {
        }

        public override 
        IObjectType Type
        {
            get { return _type; }
        }

        public override 
        IStandardTermsRet Append()
        {
            StandardTermsRet p = new StandardTermsRet(true);
            this.Add(p);
            return p;            
        }
    }
}
