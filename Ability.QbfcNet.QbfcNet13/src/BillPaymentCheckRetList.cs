using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// A list of BillPaymentCheckRet. This class is an extension of the QBBaseListType type
    /// </summary>
    public class BillPaymentCheckRetList : QBBaseListType<IBillPaymentCheckRet>, IBillPaymentCheckRetList
    {
        private ObjectType _type = new ObjectType(typeof(BillPaymentCheckRetList));

        /// <summary>
        /// The init flag is ignored; the list always starts empty.
        /// </summary>
        internal BillPaymentCheckRetList(bool init) { }

        /// <summary>
        /// The Object Type. [Read Only]
        /// <para>The Object type identifies the aggregate and any corresponding add / mod / and rets aggregates</para>
        /// </summary>
        public override IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Creates a new <see cref="T:BillPaymentCheckRet" /> instance and
        /// appends it as the last item in the list.
        /// </summary>
        public override IBillPaymentCheckRet Append()
        {
            // Created with init true, so the new item has its members ready to fill before it is
            // added.
            BillPaymentCheckRet newBillPaymentCheckRet = new BillPaymentCheckRet(true);
            this.Add(newBillPaymentCheckRet);
            return newBillPaymentCheckRet;
        }
    }
}
