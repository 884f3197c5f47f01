using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORItemLineAddList</summary>
	public class ORItemLineAddList : QBBaseListType<IORItemLineAdd>, IORItemLineAddList
	{
		// always store children in QBBaseListType<IORItemLineAdd>
		private ObjectType		_type = new ObjectType(typeof(ORItemLineAddList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORItemLineAddList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Creates an initialised line, stores it, and returns the same instance for the caller to
		/// fill.
		/// </summary>
		public override IORItemLineAdd Append()
		{
			ORItemLineAdd val = new ORItemLineAdd(true);
			Add(val);
			return val;
		}
	} // class ORItemLineAddList
} // namespace
