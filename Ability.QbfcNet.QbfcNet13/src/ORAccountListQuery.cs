/*
 * Represents a choice between selecting accounts by a list of IDs, by a list of full names, or by
 * a filter object, and converts it to and from XML. ToXml emits one element per list entry and
 * lets the filter write its elements into the same parent. FromXml reverses this and records the
 * branch it saw in _orType. The tag is filled only when parsing, so an object built with init true
 * reports the enum's zero value from ortype.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IORAccountListQuery"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IAccountQuery"/> (<see cref="IAccountQuery.ORAccountListQuery"/>).
	/// </summary>
	public class ORAccountListQuery : IORAccountListQuery
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(ORAccountListQuery));
		#endregion private members


		#region constructor
		internal ORAccountListQuery(bool init)
		{
			if (!init)
				return;
			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_accountListFilter = new AccountListFilter(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private BSTRList _listIDList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORAccountListQuery.ListIDList"/> 
		/// </summary>
		[XmlElement("ListID")]
		public IBSTRList ListIDList {get{return _listIDList;}}

		private BSTRList _fullNameList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORAccountListQuery.FullNameList"/> 
		/// </summary>
		[XmlElement("FullName")]
		public IBSTRList FullNameList {get{return _fullNameList;}}

		private AccountListFilter _accountListFilter;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORAccountListQuery.AccountListFilter"/> 
		/// </summary>
		[XmlElement("AccountListFilter")]
		public IAccountListFilter AccountListFilter {get{return _accountListFilter;}}

		/// <summary>
		/// Null until FromXml assigns it; ortype returns the enum's zero value in that case.
		/// </summary>
		private ENORAccountListQuery? _orType;
		/// <summary>
		/// <see cref="IORAccountListQuery.ortype"/>
		/// </summary>
		public virtual ENORAccountListQuery ortype { get { return _orType.GetValueOrDefault(); } }
		#endregion elements

		#endregion public properties


		#region private methods

		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region listIDList
			var listIDList = _listIDList;
			// Writes one ListID element per entry, in list order, so two IDs become two sibling
			// ListID elements.
			if (listIDList != null)
				foreach (string item in listIDList)
				{
					var element = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion listIDList

			#region fullNameList
			var fullNameList = _fullNameList;
			if (fullNameList != null)
				foreach (string item in fullNameList)
				{
					var element = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion fullNameList

			#region accountListFilter
			// No AccountListFilter wrapper is created here; the filter's own ToXml adds its
			// elements directly under parent.
			var accountListFilter = _accountListFilter;
			if (accountListFilter != null)
				accountListFilter.ToXml(parent);
			#endregion accountListFilter

			#endregion elements
		}

		/// <summary>
		/// Fills only the parts found under node, starting from an instance whose fields are all
		/// null.
		/// </summary>
		internal static ORAccountListQuery FromXml(XmlNode node)
		{
			var orAccountListQuery = new ORAccountListQuery(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region listIDList
			XmlNodeList elemListIDList;
			// The list is created only when at least one ListID child exists, keeping the field
			// null otherwise so the filter test below can see it.
			if ((elemListIDList = node.SelectNodes("ListID")) != null && elemListIDList.Count > 0)
			{
				orAccountListQuery._listIDList = new BSTRList(false);
				foreach (XmlNode item in elemListIDList)
					orAccountListQuery._listIDList.Add(item.InnerText);
				orAccountListQuery._orType = ENORAccountListQuery.oralqListIDList;
			}
			#endregion listIDList

			#region fullNameList
			XmlNodeList elemFullNameList;
			if ((elemFullNameList = node.SelectNodes("FullName")) != null && elemFullNameList.Count > 0)
			{
				orAccountListQuery._fullNameList = new BSTRList(false);
				foreach (XmlNode item in elemFullNameList)
					orAccountListQuery._fullNameList.Add(item.InnerText);
				// Runs after the ListID step, so when both ListID and FullName children are
				// present the tag ends as the full-name branch, though both lists are filled.
				orAccountListQuery._orType = ENORAccountListQuery.oralqFullNameList;
			}
			#endregion fullNameList

			#region accountListFilter
			// Parsed unconditionally from the same node; the filter branch is tagged only if
			// neither list was found, e.g. XML with no ListID or FullName children.
			orAccountListQuery._accountListFilter = Ability.QbfcNet.QbfcNet13.AccountListFilter.FromXml(node);
			if (orAccountListQuery._listIDList == null && orAccountListQuery._fullNameList == null)
				orAccountListQuery._orType = ENORAccountListQuery.oralqAccountListFilter;
			#endregion accountListFilter

			#endregion elemetns

			return orAccountListQuery;
		}
		#endregion private methods
	}
}
