/*
 * Describes a UI extension event by company file path, host information, an event tag and the
 * current window, with conversion to and from XML. FromXml reads the path and tag text into new
 * string wrappers and passes the HostInfo and CurrentWindow elements to their own readers, leaving
 * absent fields null. ToXml alternates scalars and nested objects in the order CompanyFilePath,
 * HostInfo, EventTag, CurrentWindow. Scalars are written when set, and nested objects only when
 * their output has children.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object UIExtensionEvent
	public class UIExtensionEvent : IUIExtensionEvent, IQBBase
	{
		#region Private Data
		private IQBStringType _companyFilePath;
		private IHostInfo _hostInfo;
		private IQBStringType _eventTag;
		private ICurrentWindow _currentWindow;
		private IObjectType _type=new ObjectType(typeof(UIExtensionEvent));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// With init false the two string fields stay null. A field left null by FromXml is
		/// skipped.
		/// </summary>
		internal UIExtensionEvent(bool init)
		{
			if(init==false)
				return;
			// init true builds all four fields, including the nested host and window objects, so
			// callers can fill them through the properties.
			_companyFilePath = new QBStringType(true);
			_hostInfo = new HostInfo(true);
			_eventTag = new QBStringType(true);
			_currentWindow = new CurrentWindow(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("CompanyFilePath")]
		public IQBStringType CompanyFilePath
		{
			get{return _companyFilePath;}
		}

		[System.Xml.Serialization.XmlElement("HostInfo")]
		public IHostInfo HostInfo
		{
			get{return _hostInfo;}
		}

		[System.Xml.Serialization.XmlElement("EventTag")]
		public IQBStringType EventTag
		{
			get{return _eventTag;}
		}

		[System.Xml.Serialization.XmlElement("CurrentWindow")]
		public ICurrentWindow CurrentWindow
		{
			get{return _currentWindow;}
		}

		#endregion Properties

		#region Internal Methods
		internal void ToXml(XmlNode parent)
		{
			// Once set, the path element is always appended; a null ToXmlString only leaves it
			// without text.
			if(_companyFilePath != null && _companyFilePath.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("CompanyFilePath");
				string tmpStr;
				tmpStr=(_companyFilePath as QBStringType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_hostInfo!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("HostInfo");
				(_hostInfo as HostInfo).ToXml(node);
				// HostInfo is attached only when its ToXml produced children, which avoids an
				// empty tag from an untouched object.
				if(node.HasChildNodes)parent.AppendChild(node);
			}
			// EventTag is written between the two nested objects, so moving this block would
			// change element order.
			if(_eventTag != null && _eventTag.IsSet())
			{
				XmlNode node=parent.OwnerDocument.CreateElement("EventTag");
				string tmpStr;
				tmpStr=(_eventTag as QBStringType).ToXmlString();
				if(tmpStr!=null)node.InnerText=tmpStr;
				parent.AppendChild(node);
			}
			if(_currentWindow!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("CurrentWindow");
				(_currentWindow as CurrentWindow).ToXml(node);
				if(node.HasChildNodes)parent.AppendChild(node);
			}
		}
		internal static UIExtensionEvent FromXml(XmlNode node)
		{
			// init false ensures that only elements present in the XML produce non-null fields.
			UIExtensionEvent ret=new UIExtensionEvent(false);
			XmlElement elementCompanyFilePath=node["CompanyFilePath"];
			if (elementCompanyFilePath!=null)
			{
				ret._companyFilePath=new QBStringType(false);
				(ret._companyFilePath as QBStringType).SetAsString(elementCompanyFilePath.InnerText);
			}
			XmlElement elementHostInfo=node["HostInfo"];
			if (elementHostInfo!=null)
				ret._hostInfo=Ability.QbfcNet.QbfcNet13.HostInfo.FromXml(elementHostInfo);
			// Only the first direct EventTag child is read, and its InnerText, possibly empty, is
			// passed to SetAsString as it stands.
			XmlElement elementEventTag=node["EventTag"];
			if (elementEventTag!=null)
			{
				ret._eventTag=new QBStringType(false);
				(ret._eventTag as QBStringType).SetAsString(elementEventTag.InnerText);
			}
			XmlElement elementCurrentWindow=node["CurrentWindow"];
			// A missing CurrentWindow element leaves the field null, so a parsed instance writes
			// no CurrentWindow element at all.
			if (elementCurrentWindow!=null)
				ret._currentWindow=Ability.QbfcNet.QbfcNet13.CurrentWindow.FromXml(elementCurrentWindow);
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object UIExtensionEvent
}
