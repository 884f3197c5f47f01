/*
 * Holds a UI event subscription as returned in a response: subscriber ID, creation and
 * last-processed times, COM callback details, delivery policy and the company file event
 * subscription. FromXml builds an empty instance and fills each field whose element is present,
 * scalars through SetAsString on a fresh wrapper and nested parts through their own FromXml. ToXml
 * writes fields back in declaration order, scalars when non-null and IsSet, and nested parts when
 * non-null and non-empty. Each field is looked up by its element name, so other child elements are
 * not kept.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object UIEventSubscriptionRet
	public class UIEventSubscriptionRet : IUIEventSubscriptionRet, IQBBase
	{
		#region Private Data
		private IQBGUIDType _subscriberID;
		/// <summary>
		/// This field and the next share the date-time wrapper type but are read and written as
		/// separate elements.
		/// </summary>
		private IQBDateTimeType _timeCreated;
		private IQBDateTimeType _timeLastProcessed;
		private ICOMCallbackInfo _comcallbackInfo;
		private IQBENDeliveryPolicyType _deliveryPolicy;
		private ICompanyFileEventSubscription _companyFileEventSubscription;
		private IObjectType _type=new ObjectType(typeof(UIEventSubscriptionRet));
		#endregion Private Data

		#region Constructor/Destructor
		internal UIEventSubscriptionRet(bool init)
		{
			if(init==false)
				return;
			// With init false all six fields stay null. A field left null by FromXml is skipped.
			_subscriberID = new QBGUIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeLastProcessed = new QBDateTimeType(true);
			_comcallbackInfo = new COMCallbackInfo(true);
			_deliveryPolicy = new QBENDeliveryPolicyType(true);
			_companyFileEventSubscription = new CompanyFileEventSubscription(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("SubscriberID")]
		public IQBGUIDType SubscriberID
		{
			get{return _subscriberID;}
		}

		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get{return _timeCreated;}
		}

		[System.Xml.Serialization.XmlElement("TimeLastProcessed")]
		public IQBDateTimeType TimeLastProcessed
		{
			get{return _timeLastProcessed;}
		}

		[System.Xml.Serialization.XmlElement("COMCallbackInfo")]
		public ICOMCallbackInfo COMCallbackInfo
		{
			get{return _comcallbackInfo;}
		}

		[System.Xml.Serialization.XmlElement("DeliveryPolicy")]
		public IQBENDeliveryPolicyType DeliveryPolicy
		{
			get{return _deliveryPolicy;}
		}

		[System.Xml.Serialization.XmlElement("CompanyFileEventSubscription")]
		public ICompanyFileEventSubscription CompanyFileEventSubscription
		{
			get{return _companyFileEventSubscription;}
		}

		#endregion Properties

		#region Internal Methods
		/// <summary>
		/// Scalars and nested objects alternate in the output: three scalars, then COMCallbackInfo,
		/// then DeliveryPolicy, then the nested subscription, following field declaration order.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_subscriberID != null && _subscriberID.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("SubscriberID");
				string tmpStr;
				tmpStr=(_subscriberID as QBGUIDType).ToXmlString();
				// A set value whose ToXmlString is null still yields an empty SubscriberID
				// element.
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_timeCreated != null && _timeCreated.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TimeCreated");
				string tmpStr;
				tmpStr=(_timeCreated as QBDateTimeType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_timeLastProcessed != null && _timeLastProcessed.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TimeLastProcessed");
				string tmpStr;
				tmpStr=(_timeLastProcessed as QBDateTimeType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_comcallbackInfo!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("COMCallbackInfo");
				(_comcallbackInfo as COMCallbackInfo).ToXml(node);
				// COMCallbackInfo is kept only if its ToXml added children, so an initialised but
				// empty callback object leaves no tag.
				if(node.HasChildNodes)parent.AppendChild(node);
			}
			// DeliveryPolicy sits between the two nested objects in the output, so keeping this
			// block here preserves element order.
			if(_deliveryPolicy != null && _deliveryPolicy.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("DeliveryPolicy");
				string tmpStr;
				tmpStr=(_deliveryPolicy as QBENDeliveryPolicyType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_companyFileEventSubscription!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("CompanyFileEventSubscription");
				(_companyFileEventSubscription as CompanyFileEventSubscription).ToXml(node);
				if(node.HasChildNodes)parent.AppendChild(node);
			}
		}
		internal static UIEventSubscriptionRet FromXml(XmlNode node)
		{
			UIEventSubscriptionRet ret=new UIEventSubscriptionRet(false);
			// Each lookup takes the first direct child with that name; repeated elements beyond
			// the first are ignored.
			XmlElement elementSubscriberID=node["SubscriberID"];
			if (elementSubscriberID!=null)
			{
				ret._subscriberID=new QBGUIDType(false);
				(ret._subscriberID as QBGUIDType).SetAsString(elementSubscriberID.InnerText);
			}
			XmlElement elementTimeCreated=node["TimeCreated"];
			if (elementTimeCreated!=null)
			{
				ret._timeCreated=new QBDateTimeType(false);
				(ret._timeCreated as QBDateTimeType).SetAsString(elementTimeCreated.InnerText);
			}
			XmlElement elementTimeLastProcessed=node["TimeLastProcessed"];
			if (elementTimeLastProcessed!=null)
			{
				ret._timeLastProcessed=new QBDateTimeType(false);
				(ret._timeLastProcessed as QBDateTimeType).SetAsString(elementTimeLastProcessed.InnerText);
			}
			XmlElement elementCOMCallbackInfo=node["COMCallbackInfo"];
			if (elementCOMCallbackInfo!=null)
			{
				// The nested reader builds its own object, so this field is replaced rather than
				// merged, and it stays null without the element.
				ret._comcallbackInfo=Ability.QbfcNet.QbfcNet13.COMCallbackInfo.FromXml(elementCOMCallbackInfo);
			}
			XmlElement elementDeliveryPolicy=node["DeliveryPolicy"];
			if (elementDeliveryPolicy!=null)
			{
				ret._deliveryPolicy=new QBENDeliveryPolicyType(false);
				(ret._deliveryPolicy as QBENDeliveryPolicyType).SetAsString(elementDeliveryPolicy.InnerText);
			}
			// Read last, matching its position in ToXml; absent, the field stays null and ToXml
			// writes nothing for it.
			XmlElement elementCompanyFileEventSubscription=node["CompanyFileEventSubscription"];
			if (elementCompanyFileEventSubscription!=null)
				ret._companyFileEventSubscription=Ability.QbfcNet.QbfcNet13.CompanyFileEventSubscription.FromXml(elementCompanyFileEventSubscription);
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object UIEventSubscriptionRet
}
