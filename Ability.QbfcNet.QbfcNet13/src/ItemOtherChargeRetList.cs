/*
 * Typed list of other-charge records whose Append creates, stores and returns a new, fully
 * initialised record for the caller to fill.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemOtherChargeRetList
        :QBBaseListType<IItemOtherChargeRet>
        ,IItemOtherChargeRetList
    {
        private ObjectType _type = new ObjectType(typeof(ItemOtherChargeRetList));
    
        /// <summary>
        /// The init flag is accepted but unused; the list always starts empty.
        /// </summary>
        internal ItemOtherChargeRetList(bool init)
            :base()
        {
        }

    
        public override IObjectType Type
        {
            get
            {
                return _type;   
            }
        }

        public override IItemOtherChargeRet Append()
        {
            ItemOtherChargeRet objItemOtherChargeRet = new ItemOtherChargeRet(true);
            this.Add(objItemOtherChargeRet);
            return objItemOtherChargeRet;
        }
    }
}
