using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Provides the order for associated QuickBooks obejct elements
    /// for QuickBooks Object. 
    /// and represents the Quickbooks object : Contacts
    /// <para><b>Note:</b></para>
    /// <para><i>-- These classes were created by a generator. Any changes that you make to the
    /// source may not persist after build process. --</i></para>
    /// </summary>
    public class ContactsList : QBBaseListType<IContacts>, IContactsList, IQBBaseListType<IContacts>, System.Collections.Generic.IList<IContacts>, System.Collections.Generic.ICollection<IContacts>, System.Collections.Generic.IEnumerable<IContacts>, System.Collections.IEnumerable, IQBBase {
        private ObjectType _type = new ObjectType(typeof(ContactsList));

        internal ContactsList(bool init) {
        }
        public override IObjectType Type {
            get { return _type; }
        }
        /// <summary>
        /// Adds a fully initialised Contacts entry at the end of the list and returns it, so the
        /// caller can set its fields in place.
        /// </summary>
        public override IContacts Append() {
            Contacts tmp = new Contacts(true);
            Add(tmp);
            return tmp;
        }
    }
}
