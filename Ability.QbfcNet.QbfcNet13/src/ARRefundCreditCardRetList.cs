/*
 * Holds the ARRefundCreditCardRet records of a query response. Append creates a record with its
 * members initialised, adds it to the list and returns it for filling.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class ARRefundCreditCardRetList : QBBaseListType<IARRefundCreditCardRet>, IARRefundCreditCardRetList
	{
		private ObjectType _type = new ObjectType(typeof(ARRefundCreditCardRetList));

		internal ARRefundCreditCardRetList(bool init) { }

		public override IObjectType Type { get { return _type; } }

        public override IARRefundCreditCardRet Append()
		{
			ARRefundCreditCardRet obj = new ARRefundCreditCardRet(true);
			Add(obj);
			return obj;
		}
	}
}
