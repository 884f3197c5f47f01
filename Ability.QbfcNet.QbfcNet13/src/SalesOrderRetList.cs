/*
 * A typed list of sales orders built on QBBaseListType. It adds only its own type descriptor and
 * an Append method that creates an empty sales order, stores it and returns it for the caller to
 * fill.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Collections;
    using System.Xml.Serialization;

    public class SalesOrderRetList : QBBaseListType<ISalesOrderRet>, ISalesOrderRetList, IQBBaseListType<ISalesOrderRet>, System.Collections.Generic.IList<ISalesOrderRet>, System.Collections.Generic.ICollection<ISalesOrderRet>, System.Collections.Generic.IEnumerable<ISalesOrderRet>, System.Collections.IEnumerable, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(SalesOrderRetList));

        internal SalesOrderRetList(bool init) : base()
        {
            if (!init)
                return;
        }

        public override IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Creates the order with init true so that its nested children exist. The returned object
        /// is the one stored in the list, so changes to it show through the list.
        /// </summary>
        public override ISalesOrderRet Append()
        {
            SalesOrderRet obj = new SalesOrderRet(true);
            Add(obj);
            return obj;
        }
    }
}
