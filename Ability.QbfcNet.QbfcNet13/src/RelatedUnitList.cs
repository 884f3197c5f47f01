/*
 * Keeps an ordered collection of related units, where Append creates one with all three fields
 * initialised, adds it, and returns it.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class RelatedUnitList : QBBaseListType<IRelatedUnit>, IRelatedUnitList
	{
		private ObjectType _type = new ObjectType(typeof(RelatedUnitList));
		
		internal RelatedUnitList(bool init)
		{
		}
		
		public override IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		public override IRelatedUnit Append()
		{
			RelatedUnit val = new RelatedUnit(true);
			this.Add(val);
			return val;
		}
	}
}
