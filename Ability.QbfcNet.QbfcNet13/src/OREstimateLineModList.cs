using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>OREstimateLineModList</summary>
	public class OREstimateLineModList : QBBaseListType<IOREstimateLineMod>, IOREstimateLineModList
	{
		// always store children in QBBaseListType<IOREstimateLineMod>
		private ObjectType		_type = new ObjectType(typeof(OREstimateLineModList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal OREstimateLineModList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Adds a new initialised line and returns it for the caller to populate; the list holds
		/// that same reference.
		/// </summary>
		public override IOREstimateLineMod Append()
		{
			OREstimateLineMod val = new OREstimateLineMod(true);
			Add(val);
			return val;
		}
	} // class OREstimateLineModList
} // namespace
