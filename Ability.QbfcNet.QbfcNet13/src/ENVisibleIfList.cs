using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary> <para>ENVisibleIfList has following members</para>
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
	public class ENVisibleIfList : QBEnumBaseListType<ENVisibleIf>, IENVisibleIfList
	{
		private ObjectType _type = new ObjectType(typeof(ENVisibleIfList));

		/// <summary>
		/// The init flag is ignored, and the list always starts empty.
		/// </summary>
		internal ENVisibleIfList(bool init) : base()
		{
		}
	    public override IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Converts the VisibleIf value at index to its XML text. Index must be within the list.
		/// </summary>
		public override string GetAtAsString(int index)
		{
			return QBENVisibleIfType.asString(GetAt(index));
		}

		/// <summary>
		/// Parses text into a VisibleIf value and appends it. DisplayCondition.FromXml uses this
		/// for each VisibleIf element.
		/// </summary>
		public override void AddAsString(string val)
		{
			this.Add(QBENVisibleIfType.fromString(val));
		}
	}
}
