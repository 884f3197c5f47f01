/*
 * A list of ORItemRet entries whose Append builds a fully initialised ORItemRet, adds it through
 * the base list and returns it for the caller to fill.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace Ability.QbfcNet.QbfcNet13
{
    public class ORItemRetList : QBBaseListType<IORItemRet>, IORItemRetList, IQBBaseListType<IORItemRet>, IList<IORItemRet>, ICollection<IORItemRet>, IEnumerable<IORItemRet>, System.Collections.IEnumerable, IQBBase

    {
        private ObjectType _type = new ObjectType(typeof (ORItemRetList));

        /// <summary>
        /// The init argument has no effect in this constructor.
        /// </summary>
        internal ORItemRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get { return _type; }
        }

        public override IORItemRet Append()
        {
            // init true gives the new entry all twelve item kinds, unlike entries produced by
            // ORItemRet.FromXml.
            ORItemRet obj = new ORItemRet(true);
            base.Add(obj);
            return obj;
        }
    } // Class ORItemRetList
}
