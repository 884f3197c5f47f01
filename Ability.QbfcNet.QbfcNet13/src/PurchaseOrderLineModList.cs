/*
 * Holds an ordered list of purchase order line changes; Append creates each new entry, adds it at
 * the end and returns it so the caller can fill it in.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;


    public class PurchaseOrderLineModList : QBBaseListType<IPurchaseOrderLineMod>, IPurchaseOrderLineModList
    {
        #region Constructors

        /// <summary>
        /// The init argument is ignored; the list starts as the base class sets it up.
        /// </summary>
        internal PurchaseOrderLineModList(bool init)
        {
        }

        #endregion

        #region Fields

        private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineModList));

        #endregion

        #region Properties

        public override IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a new IPurchaseOrderLineMod to the end of the IPurchaseOrderLineModList.
        /// </summary>
        /// <returns>The newly created IPurchaseOrderLineMod.</returns>

        public override IPurchaseOrderLineMod Append()
        {
            // Passing true gives the new line an instance for every field, so callers can set
            // values on it right away.
            PurchaseOrderLineMod obj = new PurchaseOrderLineMod(true);
            this.Add(obj);
            return obj;
        }

        #endregion
    }
}
