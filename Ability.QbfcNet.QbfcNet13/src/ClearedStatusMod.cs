/*
 * Carries a transaction ID, a transaction line ID and a cleared status, and turns them into child
 * elements of a request node or back. The internal constructor either gives each field an empty
 * value object (init true) or leaves all three null. FromXml uses the null form so that only
 * elements present in the XML get a value. ToXml therefore checks each field for null before
 * asking whether it is set, and writes TxnID, TxnLineID and ClearedStatus in that fixed order.
 */
using System;
using System.Linq;
namespace Ability.QbfcNet.QbfcNet13
{
		public class ClearedStatusMod : global::Ability.QbfcNet.QbfcNet13.IClearedStatusMod, IQBBase
		{
			private global::Ability.QbfcNet.QbfcNet13.QBIDType _txnID;
			private global::Ability.QbfcNet.QbfcNet13.QBIDType _txnLineID;
			private global::Ability.QbfcNet.QbfcNet13.QBENClearedStatusType _clearedStatus;
			private readonly ObjectType _type = new ObjectType(typeof(global::Ability.QbfcNet.QbfcNet13.ClearedStatusMod));
			/// <summary>
			/// With init false the fields stay null, which FromXml relies on: an element missing
			/// from the XML then stays null, and ToXml skips it instead of writing an empty value.
			/// </summary>
			internal ClearedStatusMod(bool init)
			{
				if (!init) return;
				_txnID = new global::Ability.QbfcNet.QbfcNet13.QBIDType(true);
				_txnLineID = new global::Ability.QbfcNet.QbfcNet13.QBIDType(true);
				_clearedStatus = new global::Ability.QbfcNet.QbfcNet13.QBENClearedStatusType(true);
			}
			
			public global::Ability.QbfcNet.QbfcNet13.IObjectType Type => _type;
			[System.Xml.Serialization.XmlElement("TxnID")]
			public global::Ability.QbfcNet.QbfcNet13.IQBIDType TxnID => _txnID;
			[System.Xml.Serialization.XmlElement("TxnLineID")]
			public global::Ability.QbfcNet.QbfcNet13.IQBIDType TxnLineID => _txnLineID;
			[System.Xml.Serialization.XmlElement("ClearedStatus")]
			public global::Ability.QbfcNet.QbfcNet13.IQBENClearedStatusType ClearedStatus => _clearedStatus;
			/// <summary>
			/// Elements come from parent.OwnerDocument, so parent has to be a node inside a
			/// document; an XmlDocument itself has a null OwnerDocument.
			/// </summary>
			internal void ToXml(System.Xml.XmlNode parent)
			{
				// A plain value wins over a macro: the macro branch runs only when no value is
				// set, so one field never yields both forms.
				if (_txnID != null && _txnID.IsSet())
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("TxnID");
					string str = _txnID.ToXmlString();
					// If ToXmlString returns null, the TxnID element is still appended, just with
					// no text.
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				else if (_txnID != null && _txnID.IsSetUseMacro())
				{
					// In macro form the element has no text; its only content is the useMacro
					// attribute.
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("TxnID");
					parent.AppendChild(elemParent);
					System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("useMacro");
					elemParent.Attributes.Append(attr);
					attr.Value = _txnID.GetValueUseMacro();
				}
				if (_txnLineID != null && _txnLineID.IsSet())
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("TxnLineID");
					string str = _txnLineID.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				else if (_txnLineID != null && _txnLineID.IsSetUseMacro())
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("TxnLineID");
					parent.AppendChild(elemParent);
					System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("useMacro");
					elemParent.Attributes.Append(attr);
					attr.Value = _txnLineID.GetValueUseMacro();
				}
				// ClearedStatus has no macro branch, so only a set value produces an element.
				if (_clearedStatus != null && _clearedStatus.IsSet())
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("ClearedStatus");
					string str = _clearedStatus.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
			}
			/// <summary>
			/// node[name] returns the first direct child with that name, so any later duplicates
			/// are ignored, and a missing child leaves its field null.
			/// </summary>
			internal static global::Ability.QbfcNet.QbfcNet13.ClearedStatusMod FromXml(System.Xml.XmlNode node)
			{
				global::Ability.QbfcNet.QbfcNet13.ClearedStatusMod obj = new global::Ability.QbfcNet.QbfcNet13.ClearedStatusMod(false);
				{
					System.Xml.XmlElement elem = node["TxnID"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						// Only the element text is read into the new value; a useMacro attribute
						// on the element is not consulted.
						obj._txnID = new global::Ability.QbfcNet.QbfcNet13.QBIDType(false);
						obj._txnID.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["TxnLineID"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._txnLineID = new global::Ability.QbfcNet.QbfcNet13.QBIDType(false);
						obj._txnLineID.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["ClearedStatus"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._clearedStatus = new global::Ability.QbfcNet.QbfcNet13.QBENClearedStatusType(false);
						obj._clearedStatus.SetAsString(content.InnerText);
					}
				}
				return obj;
			}
		}
}
