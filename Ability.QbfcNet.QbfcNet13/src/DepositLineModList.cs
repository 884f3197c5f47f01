/*
 * Keeps deposit line modification items in a typed list. Append builds a DepositLineMod with all
 * its fields initialized, adds it to the list and returns it so the caller can fill it in.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositLineModList : QBBaseListType<IDepositLineMod>, IDepositLineModList 
    {
        private ObjectType _type = new ObjectType(typeof(DepositLineModList));

        #region Constructors

        /// <summary>
        /// The init flag is ignored, and a new list always starts empty.
        /// </summary>
        internal DepositLineModList( bool init ) : base() { }

        #endregion

        #region Properties

        public override IObjectType Type
        {
            get { return _type; } 
        }
        #endregion

        #region Public Methods

        public override IDepositLineMod Append()
        {
            var val = new DepositLineMod(true);
            this.Add(val);
            return val;
        }

        #endregion

    }
}
