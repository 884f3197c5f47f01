/*
 * A typed list of price level records. Append creates a PriceLevelRet with init true, adds it, and
 * returns it for the caller to fill; the constructor ignores init.
 */
using System.Xml.Serialization;
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class PriceLevelRetList :  QBBaseListType<IPriceLevelRet>, IPriceLevelRetList {
		private ObjectType _type = new ObjectType(typeof(PriceLevelRetList));
		
		internal PriceLevelRetList(bool init) {
		}
		
		public override IObjectType Type {
			get { return _type; }
		}
		
		
		public override IPriceLevelRet Append() {
			var ret = new PriceLevelRet(true);
			Add(ret);
			return ret;
		}
	}
}
