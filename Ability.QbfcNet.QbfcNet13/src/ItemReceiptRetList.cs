/*
 * A typed list of returned item receipts whose Append creates and stores a new entry.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Runtime.CompilerServices;

    public class ItemReceiptRetList : QBBaseListType<IItemReceiptRet>, IItemReceiptRetList, IQBBaseListType<IItemReceiptRet>, System.Collections.Generic.IList<IItemReceiptRet>, System.Collections.Generic.ICollection<IItemReceiptRet>, System.Collections.Generic.IEnumerable<IItemReceiptRet>, System.Collections.IEnumerable, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(ItemReceiptRetList));

        /// <summary>
        /// The init flag is ignored, so the list starts however the base type leaves it.
        /// </summary>
        internal ItemReceiptRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Builds the receipt with init true so its fields exist, adds it, and returns that same
        /// instance for the caller to fill.
        /// </summary>
        public override IItemReceiptRet Append()
        {
            ItemReceiptRet item = new ItemReceiptRet(true);
            base.Add(item);
            return item;
        }
    }
}
