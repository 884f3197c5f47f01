/*
 * Holds the modified lines of an inventory transfer, taking list behaviour from QBBaseListType and
 * adding only a type tag and an Append factory.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Collections.Generic;

    public class TransferInventoryLineModList : QBBaseListType<ITransferInventoryLineMod>, ITransferInventoryLineModList, IQBBaseListType<ITransferInventoryLineMod>, System.Collections.Generic.IList<ITransferInventoryLineMod>, System.Collections.Generic.ICollection<ITransferInventoryLineMod>, System.Collections.Generic.IEnumerable<ITransferInventoryLineMod>, System.Collections.IEnumerable, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(TransferInventoryLineModList));

        /// <summary>
        /// init is ignored and the list starts empty.
        /// </summary>
        internal TransferInventoryLineModList(bool init)
        {
        } // TransferInventoryLineModList // TransferInventoryLineModList

        public override IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        /// <summary>
        /// Append creates a line with init true so its ID, references, quantity and serial-or-lot
        /// group already exist, adds it, and returns it for filling.
        /// </summary>
        public override ITransferInventoryLineMod Append()
        {
            TransferInventoryLineMod item = new TransferInventoryLineMod(true);
            this.Add(item);
            return item;
        } // Append
    } // TransferInventoryLineModList
} // Ability.QbfcNet.QbfcNet13
