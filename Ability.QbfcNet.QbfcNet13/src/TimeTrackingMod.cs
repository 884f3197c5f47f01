/*
 * Holds the fields of a time-tracking modify request and converts them to and from XML. Each field
 * is a wrapper object. ToXml writes a field as a child element of the given parent only when it
 * carries content, and FromXml builds a new instance from such an element, creating wrappers only
 * for the children it finds. The bool constructor decides whether the wrappers start as empty
 * objects (true) or as null (false). FromXml relies on the null start. The properties are
 * read-only, so a caller changes a field only through the object a property returns.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingMod : ITimeTrackingMod
	{
		/// <summary>
		/// With init false every one of these fields stays null. After construction, only FromXml
		/// assigns them.
		/// </summary>
		private QBIDType _txnID;
		private QBStringType _editSequence;
		private QBDateType _txnDate;
		private QBBaseRef _entityRef;
		private QBBaseRef _customerRef;
		private QBBaseRef _itemServiceRef;
		private QBPriceType _rate;
		private QBTimeIntervalType _duration;
		private QBBaseRef _classRef;
		private QBBaseRef _payrollItemWageRef;
		private QBStringType _notes;
		private QBENBillableStatusType _billableStatus;
		/// <summary>
		/// Its strings are written as repeated IncludeRetElement elements, one per string. A null
		/// list and an empty list both produce none.
		/// </summary>
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Created for every instance whatever init is, so Type is never null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(TimeTrackingMod));
		/// <summary>
		/// With init true each field gets a fresh wrapper built with true. With false the
		/// constructor returns at once and leaves every field but _type null, which lets FromXml
		/// fill only the fields it finds.
		/// </summary>
		internal TimeTrackingMod(bool init)
		{
			if (!init) return;
			this._txnID = new QBIDType(true);
			this._editSequence = new QBStringType(true);
			this._txnDate = new QBDateType(true);
			this._entityRef = new QBBaseRef(true);
			this._customerRef = new QBBaseRef(true);
			this._itemServiceRef = new QBBaseRef(true);
			this._rate = new QBPriceType(true);
			this._duration = new QBTimeIntervalType(true);
			this._classRef = new QBBaseRef(true);
			this._payrollItemWageRef = new QBBaseRef(true);
			this._notes = new QBStringType(true);
			this._billableStatus = new QBENBillableStatusType(true);
			this._includeRetElementList = new BSTRList(true);
		}
		public IObjectType Type => this._type;

		[XmlElement("TxnID")]
		public IQBIDType TxnID { get { return this._txnID; } }

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return this._editSequence; } }

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return this._txnDate; } }

		[XmlElement("EntityRef")]
		public IQBBaseRef EntityRef { get { return this._entityRef; } }

		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef { get { return this._customerRef; } }

		[XmlElement("ItemServiceRef")]
		public IQBBaseRef ItemServiceRef { get { return this._itemServiceRef; } }

		[XmlElement("Rate")]
		public IQBPriceType Rate { get { return this._rate; } }

		[XmlElement("Duration")]
		public IQBTimeIntervalType Duration { get { return this._duration; } }

		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return this._classRef; } }

		[XmlElement("PayrollItemWageRef")]
		public IQBBaseRef PayrollItemWageRef { get { return this._payrollItemWageRef; } }

		[XmlElement("Notes")]
		public IQBStringType Notes { get { return this._notes; } }

		[XmlElement("BillableStatus")]
		public IQBENBillableStatusType BillableStatus { get { return this._billableStatus; } }

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return this._includeRetElementList; } }

		/// <summary>
		/// Appends children in a fixed order, TxnID first and IncludeRetElement last, so moving a
		/// block changes the element order of the output. Every node comes from
		/// parent.OwnerDocument, so parent must belong to a document.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A scalar is written only when it is non-null and IsSet. If ToXmlString returns null,
			// the element is still appended but stays empty.
			if (this._txnID != null && this._txnID.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("TxnID"); var value = this._txnID.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			if (this._editSequence != null && this._editSequence.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("EditSequence"); var value = this._editSequence.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			if (this._txnDate != null && this._txnDate.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("TxnDate"); var value = this._txnDate.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			{
				// A reference is built in a detached element and attached only if QBBaseRef.ToXml
				// gave it child nodes, so an untouched reference leaves no empty EntityRef behind.
				var node = this._entityRef; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("EntityRef");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
			{
				var node = this._customerRef; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("CustomerRef");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
			{
				var node = this._itemServiceRef; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("ItemServiceRef");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
			if (this._rate != null && this._rate.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("Rate"); var value = this._rate.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			// Same rule as Rate: a null or unset Duration produces no element.
			if (this._duration != null && this._duration.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("Duration"); var value = this._duration.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			{
				var node = this._classRef; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("ClassRef");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
			{
				var node = this._payrollItemWageRef; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("PayrollItemWageRef");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
			if (this._notes != null && this._notes.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("Notes"); var value = this._notes.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			if (this._billableStatus != null && this._billableStatus.IsSet())
			{
				var node = parent.OwnerDocument.CreateElement("BillableStatus"); var value = this._billableStatus.ToXmlString();
				if (value != null) node.InnerText = value;
				parent.AppendChild(node);
			}
			{
				var node = this._includeRetElementList;
				if (node != null)
				{
					// Each string becomes its own IncludeRetElement element, in list order, with
					// the string as its text.
					foreach (string item in node)
					{
						var element = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.ParentNode.AppendChild(element);
						element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
					}
				}
			}
		}
		/// <summary>
		/// Absent elements leave their fields null, not unset. A field left null by FromXml is
		/// skipped.
		/// </summary>
		internal static TimeTrackingMod FromXml(XmlNode node)
		{
			// Starts from the uninitialized constructor. Each block below assigns one field, and
			// only when its element exists.
			var rt = new TimeTrackingMod(false);
			{
				// The indexer returns the first child element with this name, so a repeated TxnID
				// contributes only its first occurrence. Its text, even an empty string, goes to
				// SetAsString unchanged.
				var xmlNode = node["TxnID"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._txnID = new QBIDType(false);
					rt._txnID.SetAsString(child.InnerText);
				}
			}
			{
				var xmlNode = node["EditSequence"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._editSequence = new QBStringType(false);
					rt._editSequence.SetAsString(child.InnerText);
				}
			}
			{
				var xmlNode = node["TxnDate"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._txnDate = new QBDateType(false);
					rt._txnDate.SetAsString(child.InnerText);
				}
			}
			{
				var xmlNode = node["EntityRef"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					// Reference children are parsed from the whole EntityRef element by
					// QBBaseRef.FromXml, not from its text.
					rt._entityRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(child);
				}
			}
			{
				var xmlNode = node["CustomerRef"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._customerRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(child);
				}
			}
			{
				var xmlNode = node["ItemServiceRef"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._itemServiceRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(child);
				}
			}
			{
				var xmlNode = node["Rate"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._rate = new QBPriceType(false);
					rt._rate.SetAsString(child.InnerText);
				}
			}
			{
				var xmlNode = node["Duration"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._duration = new QBTimeIntervalType(false);
					rt._duration.SetAsString(child.InnerText);
				}
			}
			{
				var xmlNode = node["ClassRef"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._classRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(child);
				}
			}
			{
				var xmlNode = node["PayrollItemWageRef"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._payrollItemWageRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(child);
				}
			}
			{
				var xmlNode = node["Notes"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._notes = new QBStringType(false);
					rt._notes.SetAsString(child.InnerText);
				}
			}
			{
				var xmlNode = node["BillableStatus"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._billableStatus = new QBENBillableStatusType(false);
					rt._billableStatus.SetAsString(child.InnerText);
				}
			}
			{
				// SelectNodes with a bare name matches every direct child element of that name in
				// document order, so repeats are all kept. The list is created only when at least
				// one match exists; with none the field stays null.
				var childNodes =
					node.SelectNodes("IncludeRetElement");
				if (childNodes != null && 0 < childNodes.Count)
				{
					rt._includeRetElementList = new BSTRList(false);
					foreach (XmlNode child
						in childNodes)
					{
						rt._includeRetElementList.Add(child.InnerText);
					}
				}
			}
			return rt;
		}
	}
}
