using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary> <para>ENCompanyFileEventOperationList has following members</para>
	///  <para>Method : Add</para>
	///  <para>Method : AddAsString</para>
	///  <para>Method : Append</para>
	///  <para>Method : BreakRef</para>
	///  <para>Method : BreakRefUntil</para>
	///  <para>Method : Clear</para>
	///  <para>Method : Contains</para>
	///  <para>Method : CopyTo</para>
	///  <para>Method : GetAsString</para>
	///  <para>Method : GetAt</para>
	///  <para>Method : GetAtAsString</para>
	///  <para>Method : IndexOf</para>
	///  <para>Method : Insert</para>
	///  <para>Method : ListGetEnumVersion</para>
	///  <para>Method : ListGetXMLVersionMajor</para>
	///  <para>Method : ListGetXMLVersionMinor</para>
	///  <para>Method : RemoveAt</para>
	///  <para>Property : Count</para>
	///  <para>Property : Item</para>
	///  <para>Property : LastAppended</para>
	/// </summary> 
	///  <para>Reference member is :</para>
	///  <para>	Property : LastAppended</para>
	public class ENCompanyFileEventOperationList : QBEnumBaseListType<ENCompanyFileEventOperation>, IENCompanyFileEventOperationList
	{
		private ObjectType _type = new ObjectType(typeof(ENCompanyFileEventOperationList));

		/// <summary>
		/// The init flag is ignored, and the list always starts empty.
		/// </summary>
		internal ENCompanyFileEventOperationList(bool init) : base()
		{
		}
	    public override IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Converts the enum at index to its XML text, so index must be a valid position in the
		/// list.
		/// </summary>
		public override string GetAtAsString(int index)
		{
			return QBENCompanyFileEventOperationType.asString(GetAt(index));
		}

		/// <summary>
		/// Parses the XML text with fromString and appends the result.
		/// </summary>
		public override void AddAsString(string val)
		{
			this.Add(QBENCompanyFileEventOperationType.fromString(val));
		}
	}
}
