using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORInvoiceLineRetList</summary>
	public class ORInvoiceLineRetList : QBBaseListType<IORInvoiceLineRet>, IORInvoiceLineRetList
	{
		// always store children in QBBaseListType<IORInvoiceLineRet>
		private ObjectType		_type = new ObjectType(typeof(ORInvoiceLineRetList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORInvoiceLineRetList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Appends a new initialised entry and returns it for in-place filling.
		/// </summary>
		public override IORInvoiceLineRet Append()
		{
			ORInvoiceLineRet val = new ORInvoiceLineRet(true);
			Add(val);
			return val;
		}
	} // class ORInvoiceLineRetList
} // namespace
