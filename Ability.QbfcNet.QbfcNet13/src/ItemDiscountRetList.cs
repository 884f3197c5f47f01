/*
 * Collects IItemDiscountRet records on top of QBBaseListType; Append creates an initialized
 * ItemDiscountRet, adds it to the list and returns it so the caller fills it in place. The
 * constructor ignores init, and Type reports ItemDiscountRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Ability.QbfcNet;
    using System.Xml.Serialization;



    public class ItemDiscountRetList : QBBaseListType<IItemDiscountRet>, IItemDiscountRetList
    {
        internal ItemDiscountRetList(bool init)
        {
        }
        public override IObjectType Type { get { return _type; } }

        public override IItemDiscountRet Append()
        {
            ItemDiscountRet obj = new ItemDiscountRet(true);
            base.Add(obj);
            return obj;
        }

        private ObjectType _type = new ObjectType(typeof(ItemDiscountRetList));
    }
}
