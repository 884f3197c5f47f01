/*
 * Typed list of PriceLevelPerItem entries whose Append makes an entry with init true, adds it to
 * the list and returns it for the caller to fill in.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml.Serialization;

	public class PriceLevelPerItemList : QBBaseListType<IPriceLevelPerItem>, IPriceLevelPerItemList {

		private ObjectType _type = new ObjectType(typeof(PriceLevelPerItemList));

		internal PriceLevelPerItemList(bool init) {
		}

		#region --- BaseQBClass + IPriceLevelPerItemList Members ---

		override public IObjectType Type {
			get { return _type; }
		}

		public override IPriceLevelPerItem Append() {
			PriceLevelPerItem _tempObj = new PriceLevelPerItem(true);
			Add(_tempObj);
			return _tempObj;
		}

		#endregion
	}
}
