using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>OREstimateLineRetList</summary>
	public class OREstimateLineRetList : QBBaseListType<IOREstimateLineRet>, IOREstimateLineRetList
	{
		// always store children in QBBaseListType<IOREstimateLineRet>
		private ObjectType		_type = new ObjectType(typeof(OREstimateLineRetList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal OREstimateLineRetList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Appends a new initialised entry and returns it so the caller can fill it.
		/// </summary>
		public override IOREstimateLineRet Append()
		{
			OREstimateLineRet val = new OREstimateLineRet(true);
			Add(val);
			return val;
		}
	} // class OREstimateLineRetList
} // namespace
