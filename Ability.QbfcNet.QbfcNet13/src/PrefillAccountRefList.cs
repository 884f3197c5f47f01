/*
 * A typed list of account references whose Append creates a new reference, stores it in the list,
 * and returns it for the caller to fill.
 */
using Ability.QbfcNet.QbfcHelper;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class PrefillAccountRefList : QBBaseListType<IQBBaseRef>, IPrefillAccountRefList
    {
        private ObjectType _type = new ObjectType(typeof(PrefillAccountRefList));
        /// <summary>
        /// init is ignored; the list starts empty in either case.
        /// </summary>
        internal PrefillAccountRefList(bool init)
        {

        }

        override public IObjectType Type { get { return _type; } }
        /// <summary>
        /// The returned object is the same instance held by the list, so later changes to it show
        /// up in the list.
        /// </summary>
        override public IQBBaseRef Append()
        {
            QBBaseRef obj = new QBBaseRef(true);
            base.Add(obj);
            return obj;
        }



    }

}
