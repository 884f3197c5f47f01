using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// List of SalesTaxReturnRet
    /// </summary>
    public class SalesTaxReturnRetList : QBBaseListType<ISalesTaxReturnRet>, ISalesTaxReturnRetList
    {
        /// <summary>
        /// Reports this list's own type for dynamic object discovery.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesTaxReturnRetList));
        
        /// <summary>
        /// The init flag is unused. The list always starts empty.
        /// </summary>
        internal SalesTaxReturnRetList(bool init)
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
        public override ISalesTaxReturnRet Append()
        {
            // Created with init true so the caller can set its members directly.
            SalesTaxReturnRet aggregate = new SalesTaxReturnRet(true);
            Add(aggregate);
            return aggregate;
        }
    }
}
