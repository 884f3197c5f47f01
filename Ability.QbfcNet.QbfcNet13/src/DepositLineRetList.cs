/*
 * Keeps returned deposit lines in a typed list. Append creates a DepositLineRet with every field
 * initialized, adds it and returns it. FromXml in DepositRet fills a list of this type with parsed
 * lines through Add.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositLineRetList : QBBaseListType<IDepositLineRet>, IDepositLineRetList 
    {
        private ObjectType _type = new ObjectType(typeof(DepositLineRetList));

        #region Constructors

        /// <summary>
        /// The init flag is ignored, and a new list always starts empty.
        /// </summary>
        internal DepositLineRetList( bool init ) : base() { }

        #endregion

        #region Properties

        public override IObjectType Type
        {
            get { return _type; } 
        }
        #endregion

        #region Public Methods

        public override IDepositLineRet Append()
        {
            var val = new DepositLineRet(true);
            this.Add(val);
            return val;
        }

        #endregion

    }
}
