/*
 * Collects the lines of an inventory transfer being added, relying on QBBaseListType for list
 * behaviour and adding only its own type tag and an Append factory.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Collections.Generic;

    public class TransferInventoryLineAddList : QBBaseListType<ITransferInventoryLineAdd>, ITransferInventoryLineAddList, IQBBaseListType<ITransferInventoryLineAdd>, System.Collections.Generic.IList<ITransferInventoryLineAdd>, System.Collections.Generic.ICollection<ITransferInventoryLineAdd>, System.Collections.Generic.IEnumerable<ITransferInventoryLineAdd>, System.Collections.IEnumerable, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(TransferInventoryLineAddList));

        /// <summary>
        /// init is ignored; the list starts empty either way.
        /// </summary>
        internal TransferInventoryLineAddList(bool init)
        {
        } // TransferInventoryLineAddList // TransferInventoryLineAddList

        public override IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        /// <summary>
        /// Append builds a line with init true, so all its parts exist, adds it to the list and
        /// returns it for the caller to fill.
        /// </summary>
        public override ITransferInventoryLineAdd Append()
        {
            TransferInventoryLineAdd item = new TransferInventoryLineAdd(true);
            this.Add(item);
            return item;
        } // Append
    } // TransferInventoryLineAddList
} // Ability.QbfcNet.QbfcNet13
