/*
 * A typed list of inventory-site records, used for the records of a query response; Append creates
 * an initialised record, adds it and returns it so the caller can fill it in.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // Class definition
    public class InventorySiteRetList : QBBaseListType<IInventorySiteRet>, IInventorySiteRetList
    {

        private ObjectType _type = new ObjectType(typeof(InventorySiteRetList));

        internal InventorySiteRetList(bool init)
        {


        }

        public override IObjectType Type { get { return _type; } }

        #region overrides

        public override IInventorySiteRet Append()
        {
            var ret = new InventorySiteRet(true);
            Add(ret);
            return ret;
        }



        #endregion

    }

}
