/*
 * A list of base references whose Append creates each new entry with the init constructor and adds
 * it.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Security;
    using System.Xml.Serialization;

    public class ItemSalesTaxRefList : QBBaseListType<IQBBaseRef>, IItemSalesTaxRefList
	{
        internal ItemSalesTaxRefList(bool init) 
        { 
        }

        private ObjectType _type = new ObjectType(typeof(ItemSalesTaxRefList));

        public override IObjectType Type
        {
            get { return this._type; }
        }

        /// <summary>
        /// The added entry is returned so the caller can fill it in.
        /// </summary>
        public override IQBBaseRef Append()
        {
            QBBaseRef ret = new QBBaseRef(true);
            this.Add(ret);
            return ret;
        }
	};
}
