/*
 * A typed list of credit-memo line additions. Its Append creates an entry with init true, adds it
 * and returns it, so callers can fill the new line in place. Storage and the list interfaces come
 * from QBBaseListType.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCreditMemoLineAddList : QBBaseListType<IORCreditMemoLineAdd>, IORCreditMemoLineAddList, IQBBaseListType<IORCreditMemoLineAdd>, IList<IORCreditMemoLineAdd>, ICollection<IORCreditMemoLineAdd>, IEnumerable<IORCreditMemoLineAdd>, IEnumerable, IQBBase
    {
        
        private ObjectType _type = new ObjectType(typeof(ORCreditMemoLineAddList));
        
        /// <summary>
        /// init is not used here.
        /// </summary>
        internal ORCreditMemoLineAddList(bool init)
        {
            //Intentionally left blank
        }
        
        public override IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        public override IORCreditMemoLineAdd Append()
        {
            // Passes init true, unlike the false used by the FromXml parsers, so the entry starts
            // in its initialized state.
            ORCreditMemoLineAdd newObj = new ORCreditMemoLineAdd(true);
            Add(newObj);
            return newObj;
        }
    }
}
