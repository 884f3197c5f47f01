/*
 * Holds a reference to one of four kinds of list entry (customer, employee, lead or vendor) and
 * converts it to and from XML. Each reference is written inside its own named element, and FromXml
 * reads each named child through QBBaseRef.FromXml. The init constructor creates all four, while
 * FromXml starts with all four null and fills only those it finds.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORListRef : IORListRef, IQBBase
	{
		private QBBaseRef _customerRef;
		private QBBaseRef _employeeRef;
		private QBBaseRef _leadRef;
		private QBBaseRef _vendorRef;
		/// <summary>
		/// When several reference elements are present, the last block to match wins, in the order
		/// Customer, Employee, Lead, Vendor; for example, CustomerRef plus VendorRef gives
		/// orlrVendorRef.
		/// </summary>
		private ENORListRef _orType;

		private ObjectType _type = new ObjectType(typeof(ORListRef));

		internal ORListRef (bool init)
		{
			if (!init) return;

			_customerRef = new QBBaseRef(true);
			_employeeRef = new QBBaseRef(true);
			_leadRef = new QBBaseRef(true);
			_vendorRef = new QBBaseRef(true);
		}

		#region IORListRef

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("CustomerRef")]	// Body
		public	IQBBaseRef	CustomerRef { get { return _customerRef; } }

		[System.Xml.Serialization.XmlElement("EmployeeRef")]	// Body
		public	IQBBaseRef	EmployeeRef { get { return _employeeRef; } }

		[System.Xml.Serialization.XmlElement("LeadRef")]	// Body
		public	IQBBaseRef	LeadRef { get { return _leadRef; } }

		[System.Xml.Serialization.XmlElement("VendorRef")]	// Body
		public	IQBBaseRef	VendorRef { get { return _vendorRef; } }

		public	virtual ENORListRef ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _customerRef = this._customerRef;
			if (_customerRef != null)
			{
				var el = parent.OwnerDocument.CreateElement("CustomerRef");
				_customerRef.ToXml(el);
				// The element is dropped when the reference wrote nothing, so an unset reference
				// leaves no empty CustomerRef tag.
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}

			var _employeeRef = this._employeeRef;
			if (_employeeRef != null)
			{
				var el = parent.OwnerDocument.CreateElement("EmployeeRef");
				_employeeRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}

			var _leadRef = this._leadRef;
			if (_leadRef != null)
			{
				var el = parent.OwnerDocument.CreateElement("LeadRef");
				_leadRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}

			var _vendorRef = this._vendorRef;
			if (_vendorRef != null)
			{
				var el = parent.OwnerDocument.CreateElement("VendorRef");
				_vendorRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
		}

		internal static ORListRef FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORListRef(false);

			{	// CustomerRef
				// The indexer returns the first child element with this name, or null, so only
				// that first one is read.
				var xmlNode = node["CustomerRef"];
				if (xmlNode != null)
				{
					obj._customerRef = QBBaseRef.FromXml(xmlNode);
					obj._orType = ENORListRef.orlrCustomerRef;
				}
			}
			{	// EmployeeRef
				var xmlNode = node["EmployeeRef"];
				if (xmlNode != null)
				{
					obj._employeeRef = QBBaseRef.FromXml(xmlNode);
					obj._orType = ENORListRef.orlrEmployeeRef;
				}
			}
			{	// LeadRef
				var xmlNode = node["LeadRef"];
				if (xmlNode != null)
				{
					obj._leadRef = QBBaseRef.FromXml(xmlNode);
					obj._orType = ENORListRef.orlrLeadRef;
				}
			}
			{	// VendorRef
				var xmlNode = node["VendorRef"];
				if (xmlNode != null)
				{
					obj._vendorRef = QBBaseRef.FromXml(xmlNode);
					obj._orType = ENORListRef.orlrVendorRef;
				}
			}

			return obj;
		}
	}
}
