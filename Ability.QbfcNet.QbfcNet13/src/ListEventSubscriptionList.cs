using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary> <para>ListEventSubscriptionList has following members</para>
	///  <para>Method : Add</para>
	///  <para>Method : Append</para>
	///  <para>Method : BreakRef</para>
	///  <para>Method : BreakRefUntil</para>
	///  <para>Method : Clear</para>
	///  <para>Method : Contains</para>
	///  <para>Method : CopyTo</para>
	///  <para>Method : GetAt</para>
	///  <para>Method : IndexOf</para>
	///  <para>Method : Insert</para>
	///  <para>Method : ListGetXMLVersionMajor</para>
	///  <para>Method : ListGetXMLVersionMinor</para>
	///  <para>Method : RemoveAt</para>
	///  <para>Property : Count</para>
	///  <para>Property : Item</para>
	///  <para>Property : LastAppended</para>
	/// </summary> 
	///  <para>Reference member is :</para>
	///  <para>	Property : LastAppended</para>
	public class ListEventSubscriptionList : QBBaseListType<IListEventSubscription>, IListEventSubscriptionList
	{
		private ObjectType _type = new ObjectType(typeof(ListEventSubscriptionList));

		/// <summary>
		/// The init flag is ignored, and the list always starts empty.
		/// </summary>
		internal ListEventSubscriptionList(bool init) : base()
		{
		}
	    public override IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Create and append a new object to the list
		/// </summary>
		public override IListEventSubscription Append()
		{
			ListEventSubscription newListEventSubscription = new ListEventSubscription(true);
			Add(newListEventSubscription);
			return newListEventSubscription;
		}
	}
}
