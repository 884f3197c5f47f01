using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORItemLineRetList</summary>
	public class ORItemLineRetList : QBBaseListType<IORItemLineRet>, IORItemLineRetList
	{
		// always store children in QBBaseListType<IORItemLineRet>
		private ObjectType		_type = new ObjectType(typeof(ORItemLineRetList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORItemLineRetList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Appends a new initialised entry and returns it so the caller can fill it in place.
		/// </summary>
		public override IORItemLineRet Append()
		{
			ORItemLineRet val = new ORItemLineRet(true);
			Add(val);
			return val;
		}
	} // class ORItemLineRetList
} // namespace
