/*
 * Lists IRateEntry items. Append builds a RateEntry with init true, adds it to the list and
 * returns it, so the caller fills its Rate and EffectiveDate in place.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Summary description for RateEntryList.
    /// </summary>
    public class RateEntryList : QBBaseListType<IRateEntry>, IRateEntryList
    {
        private ObjectType _type = new ObjectType(typeof(RateEntryList));
        /// <summary>
        /// The init flag is not used here.
        /// </summary>
        internal RateEntryList(bool init)
            : base()
        {
        }

        public override IObjectType Type
        {
            get { return _type; }
        }

        public override IRateEntry Append()
        {
            RateEntry ret = new RateEntry(true);
            this.Add(ret);
            return ret;
        }
    }
}
