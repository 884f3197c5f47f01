/*
 * A list of transaction event subscriptions whose Append creates, stores and returns a new, fully
 * initialised entry for the caller to fill.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region List Object TxnEventSubscriptionList
	public class TxnEventSubscriptionList : QBBaseListType<ITxnEventSubscription>, ITxnEventSubscriptionList, IQBBase
	{
		#region Private Data
		private IObjectType _type=new ObjectType(typeof(TxnEventSubscriptionList));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// init is ignored; the list starts empty either way.
		/// </summary>
		internal TxnEventSubscriptionList(bool init)
		{
		}
		#endregion Constructor/Destructor

		#region Properties
		public override IObjectType Type
		{
			get{return _type;}
		}
		#endregion Properties

		#region methods
		public override ITxnEventSubscription Append()
		{
			// init true gives the new entry empty type and operation lists. The same instance that
			// was added is returned, so edits through it change the stored entry.
			TxnEventSubscription nbObj = new TxnEventSubscription(true);
			Add(nbObj);	
			return nbObj ;
		}
		#endregion methods
	}
	#endregion List Object TxnEventSubscriptionList
}
