/*
 * Converts one transaction line detail, a line ID plus an amount, to and from XML child elements.
 * FromXml creates a wrapper only for each element it finds and fills it from the element's text.
 * ToXml writes TxnLineID and then Amount, skipping either one when it is null or unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class TxnLineDetail : ITxnLineDetail, IQBBase
	{
		// Member variable declarations
		private QBIDType _txnLineID;
		private QBAmountType _amount;
		private ObjectType _type = new ObjectType(typeof(TxnLineDetail));

		// Constructor
		internal TxnLineDetail(bool init)
		{
			// Returning early leaves both fields null, and FromXml relies on this to tell absent
			// elements apart from present ones.
			if (!init)
			{
				return;
			}

			_txnLineID = new QBIDType(true);
			_amount = new QBAmountType(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("TxnLineID")]
		public IQBIDType TxnLineID { get { return _txnLineID; } }

		[XmlElement("Amount")]
		public IQBAmountType Amount { get { return _amount; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			// An ID that was never set is left out completely rather than written as an empty
			// element.
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TxnLineID");
				string outString = _txnLineID.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}
			if (_amount != null && _amount.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("Amount");
				string outString = _amount.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}

		}

		// FromXml method
		internal static TxnLineDetail FromXml(XmlNode node)
		{
			// For a node that has only an Amount child, TxnLineID stays null and the result
			// carries just the amount.
			TxnLineDetail obj = new TxnLineDetail(false);
			XmlNode subnode1 = node["TxnLineID"];
			if (subnode1 != null)
			{
				obj._txnLineID = new QBIDType(false);
				obj._txnLineID.SetAsString(subnode1.InnerText);
			}
			XmlNode subnode2 = node["Amount"];
			if (subnode2 != null)
			{
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(subnode2.InnerText);
			}


			return obj;
		}

	}

}
