using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary> <para>ENTxnEventTypeList has following members</para>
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
	public class ENTxnEventTypeList : QBEnumBaseListType<ENTxnEventType>, IENTxnEventTypeList
	{
		private ObjectType _type = new ObjectType(typeof(ENTxnEventTypeList));

		/// <summary>
		/// The init flag is ignored, and the list always starts empty.
		/// </summary>
		internal ENTxnEventTypeList(bool init) : base()
		{
		}
	    public override IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Converts the transaction event type at index to its XML text. Index must be within the
		/// list.
		/// </summary>
		public override string GetAtAsString(int index)
		{
			return QBENTxnEventTypeType.asString(GetAt(index));
		}

		/// <summary>
		/// Parses text into a transaction event type and appends it. The conversion comes from
		/// QBENTxnEventTypeType.fromString.
		/// </summary>
		public override void AddAsString(string val)
		{
			this.Add(QBENTxnEventTypeType.fromString(val));
		}
	}
}
