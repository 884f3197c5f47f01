using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>OREstimateLineAddList</summary>
	public class OREstimateLineAddList : QBBaseListType<IOREstimateLineAdd>, IOREstimateLineAddList
	{
		// always store children in QBBaseListType<IOREstimateLineAdd>
		private ObjectType		_type = new ObjectType(typeof(OREstimateLineAddList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal OREstimateLineAddList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Creates a fully initialised line, adds it, and returns that same instance so the caller
		/// fills it in place.
		/// </summary>
		public override IOREstimateLineAdd Append()
		{
			OREstimateLineAdd val = new OREstimateLineAdd(true);
			Add(val);
			return val;
		}
	} // class OREstimateLineAddList
} // namespace
