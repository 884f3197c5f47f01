/*
 * Typed list of charge entries; Append creates an initialized ChargeRet, adds it, and returns it
 * for the caller to fill in.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13  {
	public class ChargeRetList : QBBaseListType<IChargeRet>, IChargeRetList {

		internal ChargeRetList(bool  init):base(){}
		private ObjectType _type = new ObjectType(typeof(ChargeRetList));
		public override IObjectType Type { get { return _type; } }

		public override IChargeRet Append()
		{
			var ret = new ChargeRet(true);
			this.Add(ret);
			return ret;
		}

	}

}
