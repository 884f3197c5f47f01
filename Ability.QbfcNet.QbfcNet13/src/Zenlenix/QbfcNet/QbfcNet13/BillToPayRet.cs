using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Contains the QuickBooks aggregate <strong>BillToPayRet</strong> which represents the following XML content definition:
	/// <para><pre>
	/// &lt;!ELEMENT BillToPayRet (ORBillToPayRet*)&gt;</pre></para>
	/// </summary>
	public class BillToPayRet : IBillToPayRet , IQBBase
	{
		/// <summary>
		/// Holds the one choice aggregate that carries this element's content.
		/// </summary>
		private ORBillToPayRet						_orbillToPayRet;

		private ObjectType							_type   = new ObjectType(typeof(BillToPayRet));

		/// <summary>
		/// With init false, the choice stays null until FromXml sets it.
		/// </summary>
		internal BillToPayRet(bool init)
		{
			if (!init)
				return;

			_orbillToPayRet =				new ORBillToPayRet(true);
		}

		/// <summary>
		/// Return type of this object is <see cref="IBillToPayRet"/>.
		/// </summary>
		public IObjectType	Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Corresponds to the XML element named <strong>ORBillToPayRet</strong>.
		/// </summary>
		[XmlElement("ORBillToPayRet")]
		public IORBillToPayRet	ORBillToPayRet
		{
			get { return _orbillToPayRet; }
		}

		/// <summary>
		/// No BillToPayRet wrapper is written here. The choice writes its content directly into
		/// parent, and nothing is written while it is null.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_orbillToPayRet != null)
				_orbillToPayRet.ToXml(parent);
		}

		/// <summary>
		/// The whole node is passed on, so the choice reads its own children from it.
		/// </summary>
		internal static BillToPayRet FromXml(XmlNode node)
		{
			BillToPayRet obj = new BillToPayRet(false);
			obj._orbillToPayRet = global::Ability.QbfcNet.QbfcNet13.ORBillToPayRet.FromXml(node);
			return obj;
		}

	}
}
