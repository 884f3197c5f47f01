/*
 * Provides the list of item-group records used by the query reply, with Append creating a new
 * ItemGroupRet and adding it.
 */
using System;
using System.Xml.Serialization;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemGroupRetList : QBBaseListType<IItemGroupRet>, IItemGroupRetList
    {
        private ObjectType _type = new ObjectType(typeof(ItemGroupRetList));
        public override IObjectType Type
        {
            get { return _type; }
        }

        public override IItemGroupRet Append()
        {
            IItemGroupRet type = new ItemGroupRet(true);
            this.Add(type);
            return type;
        }

        /// <summary>
        /// The init flag is not used here.
        /// </summary>
        internal ItemGroupRetList(bool init)
        {
        }
    }
}
