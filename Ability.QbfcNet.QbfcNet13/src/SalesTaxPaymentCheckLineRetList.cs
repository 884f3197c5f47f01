namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml.Serialization;


	// XxxLineRetList is a collection of XxxLineRet elements.
	public class SalesTaxPaymentCheckLineRetList : QBBaseListType<ISalesTaxPaymentCheckLineRet>, ISalesTaxPaymentCheckLineRetList {
		private ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckLineRetList));


		/// <summary>
		/// The init flag is ignored; the list starts empty either way.
		/// </summary>
		internal SalesTaxPaymentCheckLineRetList(bool init) {
		}

		/// <summary>
		/// Gets this object's type, which is 'SalesTaxPaymentCheckLineRetList'
		/// </summary>
		public override IObjectType Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// Creates a new <see cref='SalesTaxPaymentCheckLineRet'/>, adds it to the list and returns it.
		/// </summary>
		public override ISalesTaxPaymentCheckLineRet Append() {
			// New items are built with init true so all their fields are non-null and can be
			// written at once.
			SalesTaxPaymentCheckLineRet item = new SalesTaxPaymentCheckLineRet(true);
			Add(item);
			return item;
		}
	}
}
