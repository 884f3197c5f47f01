using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// List of SalesTaxReturnLineRet
    /// </summary>
    public class SalesTaxReturnLineRetList : QBBaseListType<ISalesTaxReturnLineRet>, ISalesTaxReturnLineRetList
    {
        /// <summary>
        /// Reports this list's own type for dynamic object discovery.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesTaxReturnLineRetList));
        
        /// <summary>
        /// The init flag has no effect here. The list always starts empty.
        /// </summary>
        internal SalesTaxReturnLineRetList(bool init)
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
        public override ISalesTaxReturnLineRet Append()
        {
            // The item is created with init true, so its members are ready to fill after being
            // appended.
            SalesTaxReturnLineRet aggregate = new SalesTaxReturnLineRet(true);
            Add(aggregate);
            return aggregate;
        }
    }
}
