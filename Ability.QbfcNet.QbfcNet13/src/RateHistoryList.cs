/*
 * Lists IRateHistory items. Append creates a RateHistory with init true, adds it to the list and
 * returns it, so callers set its rate and date on the returned object.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Summary description for RateHistoryList.
    /// </summary>
    public class RateHistoryList : QBBaseListType<IRateHistory>, IRateHistoryList
    {
        private ObjectType _type = new ObjectType(typeof(RateHistoryList));
        /// <summary>
        /// The init argument is ignored and only the base constructor runs.
        /// </summary>
        internal RateHistoryList(bool init)
            : base()
        {
        }

        public override IObjectType Type
        {
            get { return _type; }
        }

        public override IRateHistory Append()
        {
            RateHistory ret = new RateHistory(true);
            this.Add(ret);
            return ret;
        }
    }
}
