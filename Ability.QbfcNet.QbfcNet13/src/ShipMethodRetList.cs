using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// ShipMethod
    /// A shipping method is used to describe a carrier. You can set up your shipping methods and assign these methods to a default carrier. [Introduced in QBXML v2.0]
    /// </summary>
    public class ShipMethodRetList : QBBaseListType<IShipMethodRet>, IShipMethodRetList
    {
        /// <summary>
        /// Reports this list's own type for dynamic object discovery.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ShipMethodRetList));
        
        /// <summary>
        /// The init flag is unused. The list always starts empty.
        /// </summary>
        internal ShipMethodRetList(bool init)
        {
        }

        /// <summary>
        /// Dynamic object discovery
        /// </summary>
        public override IObjectType Type { get { return _type; } }

        /// <summary>
        /// Method to append a new object to this list
        /// </summary>
        /// <returns>The newly created appended object</returns>
        public override IShipMethodRet Append()
        {
            // The item is created with init true, so its members are ready for the caller to set
            // after Append returns.
            ShipMethodRet aggregate = new ShipMethodRet(true);
            Add(aggregate);
            return aggregate;
        }
    }
}
