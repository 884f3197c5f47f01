/*
 * Keeps a list of bar code return records; Append builds an initialized BarCodeRet, adds it to the
 * list and returns it for the caller to fill in.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BarCodeRetList : QBBaseListType<IBarCodeRet>, IBarCodeRetList
	{
		private ObjectType _type = new ObjectType(typeof(BarCodeRetList));
		
		internal BarCodeRetList(bool init)
		{
		}
		
		public override IObjectType Type {
			get { return _type; }
		}

		public override IBarCodeRet Append()
		{
			BarCodeRet item = new BarCodeRet(true);
			Add(item);
			return item;
		}
	}
}
