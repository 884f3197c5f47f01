/*
 * A typed list of credit-memo line modifications. Its Append creates an entry with init true, adds
 * it and returns it, so callers can set the new line's values in place. Storage and the list
 * interfaces come from QBBaseListType.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCreditMemoLineModList : QBBaseListType<IORCreditMemoLineMod>, IORCreditMemoLineModList, IQBBaseListType<IORCreditMemoLineMod>, IList<IORCreditMemoLineMod>, ICollection<IORCreditMemoLineMod>, IEnumerable<IORCreditMemoLineMod>, IEnumerable, IQBBase
    {
        
        private ObjectType _type = new ObjectType(typeof(ORCreditMemoLineModList));
        
        /// <summary>
        /// init is not used here.
        /// </summary>
        internal ORCreditMemoLineModList(bool init)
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
        
        public override IORCreditMemoLineMod Append()
        {
            // Passes init true, unlike the false used by the FromXml parsers, so the entry starts
            // in its initialized state.
            ORCreditMemoLineMod newObj = new ORCreditMemoLineMod(true);
            Add(newObj);
            return newObj;
        }
    }
}
