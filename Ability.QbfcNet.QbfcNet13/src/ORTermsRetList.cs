/*
 * Typed list of payment terms alternatives. Append builds an entry with both kinds allocated, adds
 * it to the list and returns it so the caller can fill it in place.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    #region List class:

    // list class:
    public class ORTermsRetList : QBBaseListType<IORTermsRet>, IORTermsRetList, IQBBaseListType<IORTermsRet>, IList<IORTermsRet>, ICollection<IORTermsRet>, IEnumerable<IORTermsRet>, System.Collections.IEnumerable, IQBBase
    {
        ObjectType _type = new ObjectType(typeof(ORTermsRetList));

        /// <summary>
        /// The init flag is not used; the list starts empty either way.
        /// </summary>
        internal ORTermsRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get { return this._type; }
        }

        public override IORTermsRet Append()
        {
            ORTermsRet tmp = new ORTermsRet(true);
            this.Add(tmp);
            return tmp;
        }

    }


    #endregion

}
