/*
 * Typed list of OREntityRet entries. Its Append creates an entry with all four branches
 * initialised, adds it and returns it for the caller to fill.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class OREntityRetList : QBBaseListType<IOREntityRet>, IOREntityRetList { 
        ObjectType _type = new ObjectType(typeof(OREntityRetList));
        internal OREntityRetList(bool init) {
        }
        public override IObjectType Type { get { return _type; } }
        #region QBBaseListType<IOREntityRet> Members
        public override IOREntityRet Append() {
            OREntityRet addObj = new OREntityRet(true);
            Add(addObj);
            return addObj;
        }
        #endregion
    }
}
