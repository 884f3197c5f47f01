using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Provides the order for associated QuickBooks obejct elements
    /// for QuickBooks Object. 
    /// and represents the Quickbooks object : ComponentItemLineRet
    /// <para><b>Note:</b></para>
    /// <para><i>-- These classes were created by a generator. Any changes that you make to the
    /// source may not persist after build process. --</i></para>
    /// </summary>
    public class ComponentItemLineRetList : QBBaseListType<IComponentItemLineRet>, IComponentItemLineRetList, IQBBaseListType<IComponentItemLineRet>, System.Collections.Generic.IList<IComponentItemLineRet>, System.Collections.Generic.ICollection<IComponentItemLineRet>, System.Collections.Generic.IEnumerable<IComponentItemLineRet>, System.Collections.IEnumerable, IQBBase {
        /// <summary>
        /// Type descriptor for the list itself, distinct from the descriptor of its entries.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ComponentItemLineRetList));

        internal ComponentItemLineRetList(bool init) {
        }
        public override IObjectType Type {
            get { return _type; }
        }
        /// <summary>
        /// Creates an initialised line, so its fields are ready to set, adds it at the end of the
        /// list, and returns it for the caller to fill in.
        /// </summary>
        public override IComponentItemLineRet Append() {
            ComponentItemLineRet tmp = new ComponentItemLineRet(true);
            Add(tmp);
            return tmp;
        }
    }
}
