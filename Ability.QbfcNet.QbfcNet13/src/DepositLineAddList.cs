/*
 * A typed list of DepositLineAdd entries; Append makes a new entry with init true, adds it to the
 * list and returns it for the caller to fill.
 */
using System.Xml.Serialization;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositLineAddList : QBBaseListType<IDepositLineAdd>, IDepositLineAddList {
        #region Fields
        private ObjectType             _type = new ObjectType(typeof(DepositLineAddList));
        #endregion

        #region Constructors
        /// <summary>
        /// The init argument is unused, and this constructor adds nothing beyond the base class.
        /// </summary>
        internal DepositLineAddList(bool init) 
        {
        }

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
        public override IDepositLineAdd Append()
        {
            DepositLineAdd obj = new DepositLineAdd(true);
            this.Add(obj);
            return obj;            
        }
        #endregion
    }
}
