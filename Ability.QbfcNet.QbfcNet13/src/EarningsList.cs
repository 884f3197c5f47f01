/*
 * Keeps earnings entries in a typed list. Append creates an Earnings with both fields initialized,
 * adds it and returns it so the caller can set the wage item and the rate.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class EarningsList : QBBaseListType<IEarnings>, IEarningsList 
    {
        private ObjectType _type = new ObjectType(typeof(EarningsList));

        #region Constructors

        /// <summary>
        /// The init flag is ignored, and a new list always starts empty.
        /// </summary>
        internal EarningsList( bool init ) : base() { }

        #endregion

        #region Properties

        public override IObjectType Type
        {
            get { return _type; } 
        }
        #endregion

        #region Public Methods

        public override IEarnings Append()
        {
            var val = new Earnings(true);
            this.Add(val);
            return val;
        }

        #endregion

    }
}
