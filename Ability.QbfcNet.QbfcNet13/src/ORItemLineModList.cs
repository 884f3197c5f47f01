using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORItemLineModList</summary>
	public class ORItemLineModList : QBBaseListType<IORItemLineMod>, IORItemLineModList
	{
		// always store children in QBBaseListType<IORItemLineMod>
		private ObjectType		_type = new ObjectType(typeof(ORItemLineModList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORItemLineModList(bool init) : base() {}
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
		public override IORItemLineMod Append()
		{
			ORItemLineMod val = new ORItemLineMod(true);
			Add(val);
			return val;
		}
	} // class ORItemLineModList
} // namespace
