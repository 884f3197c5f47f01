using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORInvoiceLineModList</summary>
	public class ORInvoiceLineModList : QBBaseListType<IORInvoiceLineMod>, IORInvoiceLineModList
	{
		// always store children in QBBaseListType<IORInvoiceLineMod>
		private ObjectType		_type = new ObjectType(typeof(ORInvoiceLineModList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORInvoiceLineModList(bool init) : base() {}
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
		public override IORInvoiceLineMod Append()
		{
			ORInvoiceLineMod val = new ORInvoiceLineMod(true);
			Add(val);
			return val;
		}
	} // class ORInvoiceLineModList
} // namespace
