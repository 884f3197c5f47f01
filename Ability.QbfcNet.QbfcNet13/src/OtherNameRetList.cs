/*
 * A list of result objects built on QBBaseListType. It adds a type descriptor and an Append method
 * that creates a new OtherNameRet with init true, stores it in the list and returns it for the
 * caller to fill.
 */
#pragma warning disable 0169

using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    public class OtherNameRetList : QBBaseListType<IOtherNameRet>, Ability.QbfcNet.QbfcNet13.IOtherNameRetList {
        private ObjectType _type = new ObjectType (typeof (OtherNameRetList));

        internal OtherNameRetList (bool init)
        {
        }

        public override IObjectType Type
        {
            get {
                return _type;
            }
        }

        public override IOtherNameRet Append ()
        {
            OtherNameRet ret = new OtherNameRet (true);
            Add (ret);
            return ret;
        }
    }
}
