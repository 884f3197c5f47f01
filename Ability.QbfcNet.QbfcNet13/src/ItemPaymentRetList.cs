/*
 * Typed list of returned payment item records built on QBBaseListType; Append creates a fully
 * initialised ItemPaymentRet, adds it to the end and returns it for the caller to fill in.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class ItemPaymentRetList : QBBaseListType<IItemPaymentRet>, IItemPaymentRetList, IQBBaseListType<IItemPaymentRet>, IList<IItemPaymentRet>, ICollection<IItemPaymentRet>, IEnumerable<IItemPaymentRet>, System.Collections.IEnumerable, IQBBase {

        private ObjectType _type = new ObjectType(typeof(ItemPaymentRetList));

        /// <summary>
        /// The init flag is accepted but not used; the list always starts empty.
        /// </summary>
        internal ItemPaymentRetList(bool init)
        {
        }

        public override IObjectType Type { get { return _type; } }

        public override IItemPaymentRet Append()
        {
            ItemPaymentRet obj = new ItemPaymentRet(true);
            this.Add(obj);
            return obj;
        }
    }
}
