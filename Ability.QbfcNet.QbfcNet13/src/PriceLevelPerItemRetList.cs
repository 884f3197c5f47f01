/*
 * Typed list of PriceLevelPerItemRet entries; Append builds an entry with init true, adds it
 * through the base Add and returns that same object.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml.Serialization;

	public class PriceLevelPerItemRetList : QBBaseListType<IPriceLevelPerItemRet>, IPriceLevelPerItemRetList {

		private ObjectType _type = new ObjectType(typeof(PriceLevelPerItemRetList));

		/// <summary>
		/// The init flag is not used by this constructor.
		/// </summary>
		internal PriceLevelPerItemRetList(bool init) {
		}

		#region --- BaseQBClass + IPriceLevelPerItemRetList Members ---

		override public IObjectType Type {
			get { return _type; }
		}

		public override IPriceLevelPerItemRet Append() {
			PriceLevelPerItemRet _tempObj = new PriceLevelPerItemRet(true);
			Add(_tempObj);
			return _tempObj;
		}

		#endregion
	}
}
