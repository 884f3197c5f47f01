/*
 * A list of inventory-transfer records whose storage comes from QBBaseListType; init has no effect
 * here, and Append creates an initialised TransferInventoryRet, adds it and returns it.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryRetList : QBBaseListType<ITransferInventoryRet>, ITransferInventoryRetList
    {
        private ObjectType _type = new ObjectType(typeof(TransferInventoryRetList));

        internal TransferInventoryRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get { return _type; }      
        }

        public override ITransferInventoryRet Append()
        {
            var obj_ = new TransferInventoryRet(true);
            this.Add(obj_);
            return obj_;
        }
    }
}
