/*
 * Typed list of billing-rate records, filled by the query response parser and walked by its ToXml.
 * Append builds an initialized record, adds it and returns it for the caller to fill.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class BillingRateRetList: QBBaseListType<IBillingRateRet>, IBillingRateRetList
    {
        private ObjectType _type = new ObjectType(typeof(BillingRateRetList));
        /// <summary>
        /// The init flag has no effect here; the list always starts empty.
        /// </summary>
        internal BillingRateRetList(bool init)
        {
        }
        #region Public Properties
        
        public override IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        #endregion
        public override IBillingRateRet Append()
        {
            BillingRateRet newBillingRateRet = new BillingRateRet(true);
            Add(newBillingRateRet);
            return newBillingRateRet;
        }
    }
}
