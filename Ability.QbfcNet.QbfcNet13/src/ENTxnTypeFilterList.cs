using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for ENTxnTypeFilter.
	/// </summary>
	public class ENTxnTypeFilterList: QBEnumBaseListType<ENTxnTypeFilter>, IENTxnTypeFilterList
	{
		/// <summary>
		/// One shared type descriptor per instance identifies this list as ENTxnTypeFilterList.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ENTxnTypeFilterList));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal ENTxnTypeFilterList(bool init)
		{
		}

		/// <summary>
		/// Returns the Type of this object.
		/// </summary>
		/// <value>.</value>
		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}				
	
		/// <summary>
		/// Method to return element at index as string.
		/// </summary>
		/// <param name="index">Index of the element starting at 0.</param>
		/// <returns>String type.</returns>
		public override string GetAtAsString(int index)
		{
			// Converts the stored enum at the zero-based index to the string used in XML.
			return QBENTxnTypeFilterType.asString(GetAt(index));
		}
	
		/// <summary>
		/// Method to add to the object.
		/// </summary>
		/// <param name="val">String oject to add.</param>
		public override void AddAsString(string val)
		{
			// Parses the string through QBENTxnTypeFilterType before adding, so the list holds
			// enum values only.
			Add(QBENTxnTypeFilterType.fromString(val));
		}
	}
}
