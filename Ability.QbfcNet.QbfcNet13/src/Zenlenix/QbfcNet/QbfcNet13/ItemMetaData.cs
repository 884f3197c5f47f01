using System;
using System.Collections.Concurrent;
using System.Xml;
using Zenlenix.QbfcNet;
using Zenlenix.QbfcNet.Interop;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// File:            QbTypes\ItemMetaData.cs.
	/// Description:     This source file defines classes for each qbXML element of type ItemMetaData.
	/// Version:         $Id$
	/// QuickBooks:      For use with QBFC 10.0 Type Library
	/// Last Modified:   Sep-14-2013
	/// </summary>
	public class ItemMetaData : IItemMetaData
	{
		#region Private Members

		/// <summary>
		/// Instantiate this object to indicate the object type of the container.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemMetaData));

		private QBIntType _maxCapacity;

		#endregion

		#region Constructors

		/// <summary>
		/// With init false the field stays null until FromXml finds MaxCapacity. With init true it
		/// holds an unset value and writes nothing.
		/// </summary>
		internal ItemMetaData(bool init)
		{
			if (!init)
			{
				return;
			}

			_maxCapacity = new QBIntType(true);

			return;
		}

		#endregion

		#region Public Members Inherited From IOptionalElement

		/// <summary>
		/// Object type of this object. The type can be used to test against QBFC object types.
		/// </summary>
		/// <code>
		/// // Test if an object is a certain type:
		/// if (objItemMetaData.Type.Is(typeof(ItemMetaData))) { ... }
		/// // Test if an object is of some base type as well:
		/// if (objIObject.Type.IsOf(typeof(QBBaseRef))) { ... }
		/// // Test if object inherits from some QBFC object type: 
		/// if (objItemMetaData.Type.InheritsFrom(typeof(QBBaseRef)) { ... }
		/// </code>
		public IObjectType Type
		{
			get { return _type; }
		}

		#endregion

		#region Public Properties (QBFC Object Properties)

		/// <summary>
		/// <b>MaxCapacity</b> allows you to add MaxCapacity information during your Add Request.
		/// </summary>
		[System.Xml.Serialization.XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity
		{ 
			get
			{
				return _maxCapacity; 
			} 
		}

		#endregion

		#region To XML
		/// <summary>
		/// Converts .NET internal objects to QBFC objects in form of XML format. Used internally.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Only add the nodes that are actually set.

			if (_maxCapacity != null && _maxCapacity.IsSet())
			{
				// If ToXmlString returns null, the element is still appended, just with no text.
				XmlElement elem = parent.OwnerDocument.CreateElement("MaxCapacity");
				string s = _maxCapacity.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}
		}
		#endregion

		#region From XML
		/// <summary>
		/// Parse QBXML response and return a collection corresponding to the same response. Used internally.
		/// Note:
		/// 1) 1) compare the xml tag with the native api is required!
		/// 2) some of its contained tags may be appextension.
		/// </summary>
		internal static ItemMetaData FromXml(XmlNode node)
		{
			// Instantiate the class and populate its immediate value.
			// If additional children is defined in QBXML, populate them recursively, too.

			ItemMetaData obj = new ItemMetaData(false);

			XmlNode childNode = null;
			// Only the first MaxCapacity child is read. When the element is absent, MaxCapacity
			// returns null for the parsed object.
			if ((childNode = node["MaxCapacity"]) != null)
			{
				obj._maxCapacity = new QBIntType(false);
				obj._maxCapacity.SetAsString(childNode.InnerText);
			}

			return obj;
		}

		#endregion

	}
}
