/*
 * A typed list of returned leads whose Append creates an initialised LeadRet, adds it and returns
 * it, so the item is already in the list before the caller sets its fields.
 */
using System;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ILeadRetList : IQBBaseListType<ILeadRet> { }
	public class LeadRetList : QBBaseListType<ILeadRet>, ILeadRetList
	{
		#region Implementation
		internal LeadRetList(bool init)
		{
		}

		#endregion
		#region IQBBase Interface

		private ObjectType _type = new ObjectType(typeof(LeadRetList));
		public override IObjectType Type{get {return _type;}}

		#endregion
		#region IQBBaseListType Members

		public override ILeadRet Append()
		{
			LeadRet val = new LeadRet(true);
			Add(val);
			return val;
		}

		#endregion
	}

}
