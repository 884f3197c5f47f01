/*
 * Typed list of unit of measure set results that can also create and add new entries for callers.
 */
using System;
using Ability.QbfcNet.Base;
using Ability.QbfcNet.Interfaces;

namespace Ability.QbfcNet.QbfcNet13
{
	public class UnitOfMeasureSetRetList : QBBaseListType<IUnitOfMeasureSetRet>, IUnitOfMeasureSetRetList
	{
		private ObjectType _type = new ObjectType(typeof(UnitOfMeasureSetRetList));

		/// <summary>
		/// init is ignored; the list starts empty either way.
		/// </summary>
		internal UnitOfMeasureSetRetList(bool init)
		{
		}

		public override IObjectType Type => _type;

		/// <summary>
		/// Creates an initialised result, adds it to the end of the list and returns the same
		/// object so the caller can fill it in place.
		/// </summary>
		public override IUnitOfMeasureSetRet Append()
		{
			UnitOfMeasureSetRet item = new UnitOfMeasureSetRet(true);
			Add(item);
			return item;
		}
	}
}
