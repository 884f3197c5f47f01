/*
 * A typed list of returned credit card charges built on QBBaseListType. Append creates a charge
 * with its members initialised, adds it to the end of the list, and returns it for the caller to
 * fill in.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class CreditCardChargeRetList : QBBaseListType<ICreditCardChargeRet>, ICreditCardChargeRetList
    {

        private ObjectType _type = new ObjectType(typeof(CreditCardChargeRetList));
        internal CreditCardChargeRetList(bool init)
        {
            }


        /// <summary>
        /// Return the object type
        /// </summary>
        public override IObjectType Type 
        { 
            get { return _type; } 
        }

        public override ICreditCardChargeRet Append()
        {
            var r = new CreditCardChargeRet(true);
            Add(r);
            return r;
        }
    }
}
