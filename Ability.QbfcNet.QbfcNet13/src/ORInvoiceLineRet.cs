using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///  This is either an invoice line or an invoice line group.
	/// </summary>
	public class ORInvoiceLineRet : IORInvoiceLineRet, IQBBase
	{
		private InvoiceLineRet			_invoiceLineRet;
		private InvoiceLineGroupRet		_invoiceLineGroupRet;
		private ENORInvoiceLineRet	_orType;
		private ObjectType			_type = new ObjectType(typeof(ORInvoiceLineRet));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORInvoiceLineRet(bool init)
		{
			if (!init)
				return;
			_invoiceLineRet			= new InvoiceLineRet(true);
			_invoiceLineGroupRet	= new InvoiceLineGroupRet(true);
		} // ORInvoiceLineRet

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("InvoiceLineRet")]
		public IInvoiceLineRet InvoiceLineRet
		{
			get
			{
				return _invoiceLineRet;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("InvoiceLineGroupRet")]
		public IInvoiceLineGroupRet InvoiceLineGroupRet
		{
			get
			{
				return _invoiceLineGroupRet;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENORInvoiceLineRet ortype
		{
			get
			{
				return _orType;
			}
		}
		// ======================================================
		// Helper methods
		// ======================================================

		/// <summary>
		/// Add XML formatted data for every non-empty element in this object to supplied XmlNode's children.
		/// Used internally when generating XML to send to QuickBooks.
		/// </summary>
		/// <param name="parent">Node in XmlDocument to insert additional XML fragments</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// The child is built into a detached element and attached only when it has content, so
			// an unused choice writes nothing.
			if (_invoiceLineRet != null)	// Wrapper class InvoiceLineRet
			{
				System.Xml.XmlElement			elementInvoiceLineRet	= parent.OwnerDocument.CreateElement("InvoiceLineRet");
				_invoiceLineRet.ToXml(elementInvoiceLineRet);
				if (elementInvoiceLineRet.HasChildNodes)
					parent.AppendChild(elementInvoiceLineRet);
			} // if (_invoiceLineRet != null)
			if (_invoiceLineGroupRet != null)	// Wrapper class InvoiceLineGroupRet
			{
				System.Xml.XmlElement			elementInvoiceLineGroupRet	= parent.OwnerDocument.CreateElement("InvoiceLineGroupRet");
				_invoiceLineGroupRet.ToXml(elementInvoiceLineGroupRet);
				if (elementInvoiceLineGroupRet.HasChildNodes)
					parent.AppendChild(elementInvoiceLineGroupRet);
			} // if (_invoiceLineGroupRet != null)
		} // ToXml
			
		/// <summary>
		/// Parse a ORInvoiceLineRet from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the ORInvoiceLineRet element</param>
		internal static ORInvoiceLineRet FromXml(System.Xml.XmlNode node)
		{
			// With init false, the branch not matched stays null.
			ORInvoiceLineRet	obj		= new ORInvoiceLineRet(false);
			// Please note that there is no verification that no extra nodes exist in XML
			if (node.Name == "InvoiceLineRet")
			{
				obj._invoiceLineRet	= Ability.QbfcNet.QbfcNet13.InvoiceLineRet.FromXml(node);
				obj._orType			= ENORInvoiceLineRet.orilrInvoiceLineRet;
			}
			if (node.Name == "InvoiceLineGroupRet")
			{
				obj._invoiceLineGroupRet	= Ability.QbfcNet.QbfcNet13.InvoiceLineGroupRet.FromXml(node);
				obj._orType					= ENORInvoiceLineRet.orilrInvoiceLineGroupRet;
			}
			// An unmatched node name returns an object with both fields null and ortype at its
			// default.
			return obj;
		} // FromXml

	} // class ORInvoiceLineRet
} // namespace
