using System;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region CashBackInfoAdd.cs

	/// <summary>
	/// CashBackInfoAdd Type
	/// </summary>
	public class CashBackInfoAdd: ICashBackInfoAdd
	{
		private QBStringType _defMacro;
		private QBBaseRef _accountRef;
		private QBStringType _memo;
		private QBAmountType _amount;
		private ObjectType _type = new ObjectType(typeof(CashBackInfoAdd));

		/// <summary>
		/// With init false every field stays null until FromXml fills the ones present in the
		/// source.
		/// </summary>
		internal CashBackInfoAdd(bool init)
		{
			if (init == false)
				return;

			_defMacro = new QBStringType(true);
			_accountRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_amount = new QBAmountType(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlAttribute("defMacro")]
		public IQBStringType defMacro
		{
			get { return _defMacro;}
		}

		[XmlElement("AccountRef")]
		public IQBBaseRef AccountRef
		{
			get { return _accountRef;}
		}

		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo;}
		}

		[XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get { return _amount;}
		}

		/// <summary>
		/// Writes everything known about this instance to the given xml node.
		/// </summary>
		/// <param name="parent">node that receives the attributes and elements</param>
		internal void ToXml(XmlNode parent)
		{
			// Each field is checked for null before IsSet, because any of them may be absent
			// after FromXml.
			if (_defMacro != null && _defMacro.IsSet())
			{
				XmlAttribute defMacro = parent.OwnerDocument.CreateAttribute("defMacro");
				// The attribute takes ToString rather than ToXmlString, unlike the elements below.
				defMacro.Value = _defMacro.ToString();
				parent.Attributes.Append(defMacro);
			}
			if (_accountRef != null)
			{
				XmlElement accountRef = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(accountRef);
				if (accountRef.HasChildNodes)
					parent.AppendChild(accountRef);
			}
			// Memo and Amount may be null after FromXml when the source lacks them.
			if (_memo != null && _memo.IsSet())
			{
				XmlElement memo	 = parent.OwnerDocument.CreateElement("Memo");
				string memoText = _memo.ToXmlString();
				if(memoText!=null)
					memo.InnerText = memoText;
				parent.AppendChild(memo);
			}
			if (_amount != null && _amount.IsSet())
			{
				XmlElement amount	 = parent.OwnerDocument.CreateElement("Amount");
				string amountText = _amount.ToXmlString();
				if(amountText!=null)
					amount.InnerText = amountText;
				parent.AppendChild(amount);
			}
		}

		/// <summary>		
		/// Factory method that reads an instance from xml.
		/// </summary>
		/// <param name="node">source node from xml text</param>
		/// <returns>The new instance</returns>
		internal static CashBackInfoAdd FromXml(XmlNode node)
		{
			CashBackInfoAdd result = new CashBackInfoAdd(false);
			// defMacro is read from an attribute, not a child element, mirroring ToXml.
			XmlAttribute defMacroAttrib = node.Attributes["defMacro"];
			if (defMacroAttrib != null)
			{
				result._defMacro = new QBStringType(false);
				result._defMacro.SetAsString(defMacroAttrib.Value);}
			XmlElement accountRef = node["AccountRef"];
			if(accountRef != null)
			{
				result._accountRef = QBBaseRef.FromXml(accountRef);
			}
			XmlElement memo = node["Memo"];
			if(memo != null)
			{
				result._memo = new QBStringType(false);
				result._memo.SetAsString(memo.InnerText);}
			XmlElement amount = node["Amount"];
			if(amount != null)
			{
				result._amount = new QBAmountType(false);
				result._amount.SetAsString(amount.InnerText);}
			return result;
		}
	}
	#endregion
}
