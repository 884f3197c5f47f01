/*
 * Holds the data for adding a credit-card charge (account and payee references, header values,
 * expense and item lines, and names of elements to return) and converts it to and from XML under a
 * request node. ToXml writes a value field only when IsSet reports a value, and writes a reference
 * only if the reference's own ToXml produced child nodes. It walks each line list in order.
 * FromXml mirrors this but leaves every member null unless its attribute or element is present,
 * and ToXml skips null members. The output order is fixed by ToXml, not by the order in which
 * members were set or read.
 */
using System;
using System.Linq;
namespace Ability.QbfcNet.QbfcNet13
{
		public class CreditCardChargeAdd : global::Ability.QbfcNet.QbfcNet13.ICreditCardChargeAdd, IQBBase
		{
			private global::Ability.QbfcNet.QbfcNet13.QBStringType _defMacro;
			private global::Ability.QbfcNet.QbfcNet13.QBBaseRef _accountRef;
			private global::Ability.QbfcNet.QbfcNet13.QBBaseRef _payeeEntityRef;
			private global::Ability.QbfcNet.QbfcNet13.QBDateType _txnDate;
			private global::Ability.QbfcNet.QbfcNet13.QBStringType _refNumber;
			private global::Ability.QbfcNet.QbfcNet13.QBStringType _memo;
			private global::Ability.QbfcNet.QbfcNet13.QBBoolType _isTaxIncluded;
			private global::Ability.QbfcNet.QbfcNet13.QBBaseRef _salesTaxCodeRef;
			private global::Ability.QbfcNet.QbfcNet13.QBFloatType _exchangeRate;
			private global::Ability.QbfcNet.QbfcNet13.QBGUIDType _externalGUID;
			private global::Ability.QbfcNet.QbfcNet13.ExpenseLineAddList _expenseLineAddList;
			private global::Ability.QbfcNet.QbfcNet13.ORItemLineAddList _oritemLineAddList;
			private global::Ability.QbfcNet.QbfcNet13.BSTRList _includeRetElementList;
			private readonly ObjectType _type = new ObjectType(typeof(global::Ability.QbfcNet.QbfcNet13.CreditCardChargeAdd));
			/// <summary>
			/// init true gives every field an empty value object or list, so each public getter
			/// returns something a caller can fill; init false, used by FromXml, leaves all of them
			/// null.
			/// </summary>
			internal CreditCardChargeAdd(bool init)
			{
				if (!init) return;
				_defMacro = new global::Ability.QbfcNet.QbfcNet13.QBStringType(true);
				_accountRef = new global::Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
				_payeeEntityRef = new global::Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
				_txnDate = new global::Ability.QbfcNet.QbfcNet13.QBDateType(true);
				_refNumber = new global::Ability.QbfcNet.QbfcNet13.QBStringType(true);
				_memo = new global::Ability.QbfcNet.QbfcNet13.QBStringType(true);
				_isTaxIncluded = new global::Ability.QbfcNet.QbfcNet13.QBBoolType(true);
				_salesTaxCodeRef = new global::Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
				_exchangeRate = new global::Ability.QbfcNet.QbfcNet13.QBFloatType(true);
				_externalGUID = new global::Ability.QbfcNet.QbfcNet13.QBGUIDType(true);
				_expenseLineAddList = new global::Ability.QbfcNet.QbfcNet13.ExpenseLineAddList(true);
				_oritemLineAddList = new global::Ability.QbfcNet.QbfcNet13.ORItemLineAddList(true);
				_includeRetElementList = new global::Ability.QbfcNet.QbfcNet13.BSTRList(true);
			}
			
			public global::Ability.QbfcNet.QbfcNet13.IObjectType Type => _type;
			[System.Xml.Serialization.XmlAttribute("defMacro")]
			public global::Ability.QbfcNet.QbfcNet13.IQBStringType defMacro => _defMacro;
			[System.Xml.Serialization.XmlElement("AccountRef")]
			public global::Ability.QbfcNet.QbfcNet13.IQBBaseRef AccountRef => _accountRef;
			[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
			public global::Ability.QbfcNet.QbfcNet13.IQBBaseRef PayeeEntityRef => _payeeEntityRef;
			[System.Xml.Serialization.XmlElement("TxnDate")]
			public global::Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate => _txnDate;
			[System.Xml.Serialization.XmlElement("RefNumber")]
			public global::Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber => _refNumber;
			[System.Xml.Serialization.XmlElement("Memo")]
			public global::Ability.QbfcNet.QbfcNet13.IQBStringType Memo => _memo;
			[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
			public global::Ability.QbfcNet.QbfcNet13.IQBBoolType IsTaxIncluded => _isTaxIncluded;
			[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
			public global::Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesTaxCodeRef => _salesTaxCodeRef;
			[System.Xml.Serialization.XmlElement("ExchangeRate")]
			public global::Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate => _exchangeRate;
			[System.Xml.Serialization.XmlElement("ExternalGUID")]
			public global::Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID => _externalGUID;
			[System.Xml.Serialization.XmlElement("ExpenseLineAdd")]
			public global::Ability.QbfcNet.QbfcNet13.IExpenseLineAddList ExpenseLineAddList => _expenseLineAddList;
			[System.Xml.Serialization.XmlElement("ORItemLineAdd")]
			public global::Ability.QbfcNet.QbfcNet13.IORItemLineAddList ORItemLineAddList => _oritemLineAddList;
			[System.Xml.Serialization.XmlElement("IncludeRetElement")]
			public global::Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList => _includeRetElementList;
			/// <summary>
			/// Writes the defMacro attribute, then AccountRef, PayeeEntityRef, TxnDate, RefNumber,
			/// Memo, IsTaxIncluded, SalesTaxCodeRef, ExchangeRate and ExternalGUID, then expense
			/// lines and item lines, in that order. parent must be inside a document, since every
			/// node is made through parent.OwnerDocument.
			/// </summary>
			internal void ToXml(System.Xml.XmlNode parent)
			{
				// defMacro is written as an attribute, because it is the one member read from an
				// attribute rather than a child element.
				if (_defMacro?.IsSet() ?? false)
				{
					System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("defMacro");
					// The attribute text comes from ToString, whereas the element values below use
					// ToXmlString.
					attr.Value = _defMacro.ToString();
					parent.Attributes.Append(attr);
				}
				// Each reference writes into a detached element that is attached only if it gained
				// child nodes, so a reference that writes nothing, or only attributes, leaves no
				// tag.
				if (_accountRef is global::Ability.QbfcNet.QbfcNet13.QBBaseRef val1)
				{
					System.Xml.XmlElement elemVal1 = parent.OwnerDocument.CreateElement("AccountRef");
					val1.ToXml(elemVal1);
					if (elemVal1.HasChildNodes) parent.AppendChild(elemVal1);
				}
				if (_payeeEntityRef is global::Ability.QbfcNet.QbfcNet13.QBBaseRef val2)
				{
					System.Xml.XmlElement elemVal2 = parent.OwnerDocument.CreateElement("PayeeEntityRef");
					val2.ToXml(elemVal2);
					if (elemVal2.HasChildNodes) parent.AppendChild(elemVal2);
				}
				// These value fields are null on an object from FromXml missing e.g. TxnDate, so
				// they are null-guarded.
				if (_txnDate?.IsSet() ?? false)
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("TxnDate");
					string str = _txnDate.ToXmlString();
					// If ToXmlString returns null, the TxnDate element is still appended, with no
					// text.
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				if (_refNumber?.IsSet() ?? false)
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("RefNumber");
					string str = _refNumber.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				if (_memo?.IsSet() ?? false)
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("Memo");
					string str = _memo.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				if (_isTaxIncluded?.IsSet() ?? false)
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("IsTaxIncluded");
					string str = _isTaxIncluded.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				// SalesTaxCodeRef follows the same detached-element rule as the two references
				// above.
				if (_salesTaxCodeRef is global::Ability.QbfcNet.QbfcNet13.QBBaseRef val3)
				{
					System.Xml.XmlElement elemVal3 = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
					val3.ToXml(elemVal3);
					if (elemVal3.HasChildNodes) parent.AppendChild(elemVal3);
				}
				if (_exchangeRate?.IsSet() ?? false)
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("ExchangeRate");
					string str = _exchangeRate.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				// ExternalGUID text is likewise taken from ToXmlString; nothing here checks that
				// it forms a GUID.
				if (_externalGUID?.IsSet() ?? false)
				{
					System.Xml.XmlElement elemParent = parent.OwnerDocument.CreateElement("ExternalGUID");
					string str = _externalGUID.ToXmlString();
					if (str != null) elemParent.InnerText = str;
					parent.AppendChild(elemParent);
				}
				// Unlike the references, each ExpenseLineAdd element is attached before the line
				// writes into it. It is kept even if the line adds nothing, so every list entry
				// yields exactly one element.
				if (_expenseLineAddList is global::Ability.QbfcNet.QbfcNet13.ExpenseLineAddList lst2)
				{
					foreach (global::Ability.QbfcNet.QbfcNet13.ExpenseLineAdd val in lst2)
					{
						System.Xml.XmlElement elemVal = parent.OwnerDocument.CreateElement("ExpenseLineAdd");
						parent.AppendChild(elemVal);
						val.ToXml(elemVal);
					}
				}
				if (_oritemLineAddList is global::Ability.QbfcNet.QbfcNet13.ORItemLineAddList lst3)
				{
					// Item lines get parent itself rather than a wrapper created here, so the
					// element names come from each ORItemLineAdd's own ToXml. The explicit cast
					// throws InvalidCastException for any other IORItemLineAdd implementation.
					foreach (global::Ability.QbfcNet.QbfcNet13.IORItemLineAdd val in lst3)
					{
						((global::Ability.QbfcNet.QbfcNet13.ORItemLineAdd)val).ToXml(parent);
					}
				}
				if (_includeRetElementList is global::Ability.QbfcNet.QbfcNet13.BSTRList lst)
				{
					foreach (string val in lst)
					{
						System.Xml.XmlElement elemVal = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.ParentNode.AppendChild(elemVal);
						elemVal.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
					}
				}
			}
			/// <summary>
			/// Builds an object from node's defMacro attribute and direct children. Each member is
			/// created only when its attribute or element is present, so a round trip through ToXml
			/// omits absent members instead of writing empty ones.
			/// </summary>
			internal static global::Ability.QbfcNet.QbfcNet13.CreditCardChargeAdd FromXml(System.Xml.XmlNode node)
			{
				global::Ability.QbfcNet.QbfcNet13.CreditCardChargeAdd obj = new global::Ability.QbfcNet.QbfcNet13.CreditCardChargeAdd(false);
				if (node.Attributes["defMacro"] != null)
				{
					obj._defMacro = new global::Ability.QbfcNet.QbfcNet13.QBStringType(false);
					// The attribute text goes through SetAsString, the same entry point used for
					// the element values below.
					obj._defMacro.SetAsString(node.Attributes["defMacro"].Value);
				}
				{
					System.Xml.XmlElement elem = node["AccountRef"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						// The whole AccountRef element is passed to QBBaseRef.FromXml, which
						// parses its contents.
						obj._accountRef = global::Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(content);
					}
				}
				{
					System.Xml.XmlElement elem = node["PayeeEntityRef"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._payeeEntityRef = global::Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(content);
					}
				}
				{
					// node["TxnDate"] takes only the first direct TxnDate child; its text is
					// parsed by SetAsString on a value created with init false.
					System.Xml.XmlElement elem = node["TxnDate"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._txnDate = new global::Ability.QbfcNet.QbfcNet13.QBDateType(false);
						obj._txnDate.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["RefNumber"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._refNumber = new global::Ability.QbfcNet.QbfcNet13.QBStringType(false);
						obj._refNumber.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["Memo"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._memo = new global::Ability.QbfcNet.QbfcNet13.QBStringType(false);
						obj._memo.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["IsTaxIncluded"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._isTaxIncluded = new global::Ability.QbfcNet.QbfcNet13.QBBoolType(false);
						obj._isTaxIncluded.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["SalesTaxCodeRef"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						// SalesTaxCodeRef is parsed the same way as AccountRef and PayeeEntityRef.
						obj._salesTaxCodeRef = global::Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(content);
					}
				}
				{
					System.Xml.XmlElement elem = node["ExchangeRate"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._exchangeRate = new global::Ability.QbfcNet.QbfcNet13.QBFloatType(false);
						obj._exchangeRate.SetAsString(content.InnerText);
					}
				}
				{
					System.Xml.XmlElement elem = node["ExternalGUID"];
					if (elem != null)
					{
						System.Xml.XmlNode content = elem;
						obj._externalGUID = new global::Ability.QbfcNet.QbfcNet13.QBGUIDType(false);
						obj._externalGUID.SetAsString(content.InnerText);
					}
				}
				{
					// Every ExpenseLineAdd child is parsed in document order; with none, the list
					// stays null and ToXml later skips it.
					System.Xml.XmlNodeList nodeLst = node.SelectNodes("ExpenseLineAdd");
					if (nodeLst != null && nodeLst.Count > 0)
					{
						obj._expenseLineAddList = new global::Ability.QbfcNet.QbfcNet13.ExpenseLineAddList(false);
						foreach (System.Xml.XmlElement elem in nodeLst)
						{
							obj._expenseLineAddList.Add(global::Ability.QbfcNet.QbfcNet13.ExpenseLineAdd.FromXml(elem));
						}
					}
				}
				{
					// The XPath union collects ItemLineAdd and ItemGroupLineAdd children into one
					// list in document order. So a sequence ItemLineAdd, ItemGroupLineAdd,
					// ItemLineAdd keeps those three positions, and each element goes to
					// ORItemLineAdd.FromXml.
					System.Xml.XmlNodeList nodeLst = node.SelectNodes("ItemLineAdd|ItemGroupLineAdd");
					if (nodeLst != null && nodeLst.Count > 0)
					{
						obj._oritemLineAddList = new global::Ability.QbfcNet.QbfcNet13.ORItemLineAddList(false);
						foreach (System.Xml.XmlElement elem in nodeLst)
						{
							obj._oritemLineAddList.Add(global::Ability.QbfcNet.QbfcNet13.ORItemLineAdd.FromXml(elem));
						}
					}
				}
				{
					// IncludeRetElement names are read from direct children as plain strings, in
					// document order.
					System.Xml.XmlNodeList nodeLst = node.SelectNodes("IncludeRetElement");
					if (nodeLst != null && nodeLst.Count > 0)
					{
						obj._includeRetElementList = new global::Ability.QbfcNet.QbfcNet13.BSTRList(false);
						foreach (System.Xml.XmlElement elem in nodeLst)
						{
							obj._includeRetElementList.Add(elem.InnerText);
						}
					}
				}
				return obj;
			}
		}
}
