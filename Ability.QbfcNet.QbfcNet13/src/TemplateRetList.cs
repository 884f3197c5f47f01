/*
 * A typed list of template records. Append makes a new TemplateRet(true), adds it at the end and
 * returns it for the caller to fill. The constructor ignores its init flag.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class 
        TemplateRetList : 
        QBBaseListType<ITemplateRet>,
        ITemplateRetList
    {
        private ObjectType _type = new ObjectType(typeof(TemplateRetList));        

        internal 
        TemplateRetList(bool init)
        {
        }

        public override 
        IObjectType Type
        {
            get { return _type; }
        }

        public override 
        ITemplateRet Append()
        {
            TemplateRet p = new TemplateRet(true);
            this.Add(p);
            return p;            
        }
    }
}
