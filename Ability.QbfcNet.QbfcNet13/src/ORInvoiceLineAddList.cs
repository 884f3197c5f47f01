using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORInvoiceLineAddList</summary>
	public class ORInvoiceLineAddList : QBBaseListType<IORInvoiceLineAdd>, IORInvoiceLineAddList
	{
		// always store children in QBBaseListType<IORInvoiceLineAdd>
		private ObjectType		_type = new ObjectType(typeof(ORInvoiceLineAddList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORInvoiceLineAddList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Appends a new initialised line and returns it so the caller can fill it in place.
		/// </summary>
		public override IORInvoiceLineAdd Append()
		{
			ORInvoiceLineAdd val = new ORInvoiceLineAdd(true);
			Add(val);
			return val;
		}
	} // class ORInvoiceLineAddList
} // namespace
