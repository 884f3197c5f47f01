using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for ErrorRecovery.
	/// </summary>
	public class ErrorRecovery:  IErrorRecovery 
	{
		private ORListOwnerTxn _orlistOwnerTxn;
		private QBIntType _txnNumber;
		private QBStringType _editSequence;
		private QBGUIDType _externalGUID;

		private ObjectType _type = new ObjectType(typeof(ErrorRecovery));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal ErrorRecovery(bool init)
		{
			// Without init every field stays null; FromXml then sets only those whose elements are
			// present in the node.
			if (!init) return;
			_orlistOwnerTxn = new ORListOwnerTxn(true);
			_txnNumber = new QBIntType(true);
			_editSequence = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
		}

		/// <summary>
		/// Returns the Type of this object.
		/// </summary>
		/// <value>.</value>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}				

		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ORListOwnerTxn value.</value>

		[XmlElement("ORListOwnerTxn")]
		public IORListOwnerTxn ORListOwnerTxn
		{
			get
			{
				return _orlistOwnerTxn;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is TxnNumber value.</value>

		[XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
			get
			{
				return _txnNumber;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is EditSequence value.</value>

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get
			{
				return _editSequence;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ExternalGUID value.</value>

		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get
			{
				return _externalGUID;
			}
		}
	
		internal void ToXml(System.Xml.XmlNode parent)
		{			
			// The choice is written inline into parent before the plain fields, so it comes first
			// in the output element order.
			if (_orlistOwnerTxn != null) _orlistOwnerTxn.ToXml(parent);
			// Each scalar field is emitted only when set, in the fixed order TxnNumber,
			// EditSequence, ExternalGUID; keep this order when adding fields.
			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnNumber");
				string ts = _txnNumber.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("EditSequence");
				string ts = _editSequence.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExternalGUID");
				string ts = _externalGUID.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
		}

		internal static ErrorRecovery FromXml(XmlNode node)
		{
			ErrorRecovery o = new ErrorRecovery(false);
			// The choice reads its own elements from the same node, so it is assigned even when
			// none of them are present.
			o._orlistOwnerTxn = Ability.QbfcNet.QbfcNet13.ORListOwnerTxn.FromXml(node);
			// Missing elements leave the matching field null, so an object read from XML can hold
			// nulls where an initialized one never does.
			XmlElement xn1 = node["TxnNumber"];
			if (xn1 != null)
			{
				o._txnNumber = new QBIntType(false);
				o._txnNumber.SetAsString(xn1.InnerText);
			}
			XmlElement xn2 = node["EditSequence"];
			if (xn2 != null)
			{
				o._editSequence = new QBStringType(false);
				o._editSequence.SetAsString(xn2.InnerText);
			}
			XmlElement xn3 = node["ExternalGUID"];
			if (xn3 != null)
			{
				o._externalGUID = new QBGUIDType(false);
				o._externalGUID.SetAsString(xn3.InnerText);
			}
			return o;
		}
	}
}
