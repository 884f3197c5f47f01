/*
 * A typed list of returned vendor credits whose Append creates an initialized credit, adds it, and
 * hands it back for the caller to fill.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class VendorCreditRetList : QBBaseListType<IVendorCreditRet>, IVendorCreditRetList {
		private ObjectType _type = new ObjectType(typeof(VendorCreditRetList));



		/// <summary>
		/// The init argument is not used here.
		/// </summary>
		internal VendorCreditRetList(bool init) {
		}

		public override IObjectType Type { get => this._type; }
		public override IVendorCreditRet Append() {
			VendorCreditRet val = new VendorCreditRet(true);
			this.Add(val);
			return val;
		}
	}
}
