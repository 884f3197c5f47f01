/*
 * A typed list of returned credit-memo lines. Its Append builds an ORCreditMemoLineRet with init
 * true, so both the line and group forms are allocated. It then adds the entry to the list and
 * returns it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCreditMemoLineRetList : QBBaseListType<IORCreditMemoLineRet>, IORCreditMemoLineRetList, IQBBaseListType<IORCreditMemoLineRet>, IList<IORCreditMemoLineRet>, ICollection<IORCreditMemoLineRet>, IEnumerable<IORCreditMemoLineRet>, IEnumerable, IQBBase
    {
        
        private ObjectType _type = new ObjectType(typeof(ORCreditMemoLineRetList));
        
        /// <summary>
        /// init is not used here.
        /// </summary>
        internal ORCreditMemoLineRetList(bool init)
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
        
        public override IORCreditMemoLineRet Append()
        {
            // With init true, both forms of the new entry are allocated and ortype keeps its
            // default until something parses into it.
            ORCreditMemoLineRet newObj = new ORCreditMemoLineRet(true);
            Add(newObj);
            return newObj;
        }
    }
}
