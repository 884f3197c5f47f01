/*
 * A typed list of payment method records that can create, add and return a fresh, initialized
 * record in one call.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml.Serialization;
	using System;

	#region PaymentMethodRetList
	#region IPaymentMethodRetList
	public class PaymentMethodRetList: QBBaseListType<IPaymentMethodRet>, IPaymentMethodRetList, IQBBaseListType<IPaymentMethodRet>, IQBBase {
		#region Fields declaration
		private ObjectType _type = new ObjectType(typeof(PaymentMethodRetList));
		#endregion Fields declaration

		#region Constructors
		/// <summary>
		/// The init argument is not used by this constructor.
		/// </summary>
		internal PaymentMethodRetList(bool init) {
		}
		#endregion Constructors

		#region Properties
		public override IObjectType Type { get { return this._type; } }
		#endregion Properties

		#region Methods
		/// <summary>
		/// Append builds a PaymentMethodRet with init true, adds it to this list and returns that
		/// same object so the caller can fill it in place.
		/// </summary>
		public override IPaymentMethodRet Append() {
			PaymentMethodRet result = new PaymentMethodRet(/*init*/true);
			this.Add(result);
			return result;
		}
		#endregion Methods
	}
	#endregion IPaymentMethodRetList
	#endregion PaymentMethodRetList
}
