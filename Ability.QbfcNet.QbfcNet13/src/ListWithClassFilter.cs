/*
 * Holds the optional criteria of a list query that can also filter by class: a maximum count,
 * active status, a modified-date range, a name filter and a class filter. It also moves these
 * criteria to and from XML. The internal constructor either builds every part up front (init true)
 * or leaves all of them null (init false), so FromXml can fill only what the XML holds. ToXml
 * writes only the parts that exist and, for the scalar ones, report IsSet; FromXml reads child
 * elements back into fresh objects. The name filter has no wrapper element of its own: its
 * children are written straight into the parent and read back from the same node.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IListWithClassFilter"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IListDel"/> (<see cref="IListDel.ORListDelFilter"/>).
	/// </summary>
	public class ListWithClassFilter : IListWithClassFilter
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(ListWithClassFilter));
		#endregion private members


		#region constructor
		/// <summary>
		/// With init false every field stays null; FromXml relies on that so a field is non-null
		/// only when its element was found, and ToXml then skips the rest.
		/// </summary>
		internal ListWithClassFilter(bool init)
		{
			if (!init)
				return;
			_maxReturned = new QBIntType(true);
			_activeStatus = new QBENActiveStatusType(true);
			_fromModifiedDate = new QBDateTimeType(true);
			_toModifiedDate = new QBDateTimeType(true);
			_ornameFilter = new ORNameFilter(true);
			_classFilter = new ClassFilter(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private QBIntType _maxReturned;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListWithClassFilter.MaxReturned"/> 
		/// </summary>
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned {get{return _maxReturned;}}

		private QBENActiveStatusType _activeStatus;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListWithClassFilter.ActiveStatus"/> 
		/// </summary>
		[XmlElement("ActiveStatus")]
		public IQBENActiveStatusType ActiveStatus {get{return _activeStatus;}}

		private QBDateTimeType _fromModifiedDate;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListWithClassFilter.FromModifiedDate"/> 
		/// </summary>
		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate {get{return _fromModifiedDate;}}

		private QBDateTimeType _toModifiedDate;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListWithClassFilter.ToModifiedDate"/> 
		/// </summary>
		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate {get{return _toModifiedDate;}}

		/// <summary>
		/// Unlike the other elements, this object's content is merged into the enclosing node
		/// rather than wrapped in an ORNameFilter element, both when writing and when reading.
		/// </summary>
		private ORNameFilter _ornameFilter;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListWithClassFilter.ORNameFilter"/> 
		/// </summary>
		[XmlElement("ORNameFilter")]
		public IORNameFilter ORNameFilter {get{return _ornameFilter;}}

		private ClassFilter _classFilter;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListWithClassFilter.ClassFilter"/> 
		/// </summary>
		[XmlElement("ClassFilter")]
		public IClassFilter ClassFilter {get{return _classFilter;}}
		#endregion elements

		#endregion public properties


		#region private methods

		/// <summary>
		/// Appends children to parent in a fixed order: MaxReturned, ActiveStatus,
		/// FromModifiedDate, ToModifiedDate, the name filter's elements, then ClassFilter; moving a
		/// block changes the order of the written children. Nothing is written as attributes
		/// because the type has none.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region maxReturned

			if (_maxReturned != null && _maxReturned.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("MaxReturned");
				var value = _maxReturned.ToXmlString();
				// A null string still leaves the element appended, only without text.
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion maxReturned

			#region activeStatus

			if (_activeStatus != null && _activeStatus.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("ActiveStatus");
				var value = _activeStatus.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion activeStatus

			#region fromModifiedDate

			if (_fromModifiedDate != null && _fromModifiedDate.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("FromModifiedDate");
				var value = _fromModifiedDate.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion fromModifiedDate

			#region toModifiedDate

			if (_toModifiedDate != null && _toModifiedDate.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("ToModifiedDate");
				var value = _toModifiedDate.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion toModifiedDate

			#region ornameFilter
			// The name filter writes into parent itself, so its elements sit beside MaxReturned
			// and the rest, not under a wrapper.
			var ornameFilter = _ornameFilter;
			if (ornameFilter != null)
				ornameFilter.ToXml(parent);
			#endregion ornameFilter

			#region classFilter

			var classFilter = _classFilter;
			if (classFilter != null)
			{
				var element = parent.OwnerDocument.CreateElement("ClassFilter");
				classFilter.ToXml(element);
				// The ClassFilter wrapper is appended only if the nested ToXml added at least one
				// child, so an empty class filter leaves no empty tag.
				if (element.HasChildNodes)
					parent.AppendChild(element);
			}

			#endregion classFilter

			#endregion elements
		}

		/// <summary>
		/// Builds an empty instance and fills only the fields whose elements exist under node;
		/// node[name] returns the first child element of that name, so a repeated element after the
		/// first is ignored.
		/// </summary>
		internal static ListWithClassFilter FromXml(XmlNode node)
		{
			var listWithClassFilter = new ListWithClassFilter(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region maxReturned
			XmlElement elemMaxReturned;
			if ((elemMaxReturned = node["MaxReturned"]) != null)
			{
				// A fresh uninitialised wrapper receives the raw inner text; how that text is
				// parsed is up to SetAsString.
				listWithClassFilter._maxReturned = new QBIntType(false);
				listWithClassFilter._maxReturned.SetAsString(elemMaxReturned.InnerText);
			}
			#endregion maxReturned

			#region activeStatus
			XmlElement elemActiveStatus;
			if ((elemActiveStatus = node["ActiveStatus"]) != null)
			{
				listWithClassFilter._activeStatus = new QBENActiveStatusType(false);
				listWithClassFilter._activeStatus.SetAsString(elemActiveStatus.InnerText);
			}
			#endregion activeStatus

			#region fromModifiedDate
			XmlElement elemFromModifiedDate;
			if ((elemFromModifiedDate = node["FromModifiedDate"]) != null)
			{
				listWithClassFilter._fromModifiedDate = new QBDateTimeType(false);
				listWithClassFilter._fromModifiedDate.SetAsString(elemFromModifiedDate.InnerText);
			}
			#endregion fromModifiedDate

			#region toModifiedDate
			XmlElement elemToModifiedDate;
			if ((elemToModifiedDate = node["ToModifiedDate"]) != null)
			{
				listWithClassFilter._toModifiedDate = new QBDateTimeType(false);
				listWithClassFilter._toModifiedDate.SetAsString(elemToModifiedDate.InnerText);
			}
			#endregion toModifiedDate

			#region ornameFilter
			// Always called, with no presence check, because the name filter's elements live
			// directly in node; the field gets whatever that call builds from the node.
			listWithClassFilter._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
			#endregion ornameFilter

			#region classFilter
			XmlElement elemClassFilter;
			if ((elemClassFilter = node["ClassFilter"]) != null)
				listWithClassFilter._classFilter = Ability.QbfcNet.QbfcNet13.ClassFilter.FromXml(elemClassFilter);
			#endregion classFilter

			#endregion elemetns

			return listWithClassFilter;
		}
		#endregion private methods
	}
}
