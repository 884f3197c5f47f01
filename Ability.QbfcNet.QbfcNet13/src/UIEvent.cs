/*
 * Describes a UI event by a company file path, host information and a company file event, and maps
 * these to XML. FromXml fills only the fields whose elements exist, reading the path text through
 * SetAsString and delegating the two nested parts to their own FromXml. ToXml writes them back in
 * the order CompanyFilePath, HostInfo, CompanyFileEvent.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object UIEvent
	public class UIEvent : IUIEvent, IQBBase
	{
		#region Private Data
		private IQBStringType _companyFilePath;
		private IHostInfo _hostInfo;
		private ICompanyFileEvent _companyFileEvent;
		private IObjectType _type=new ObjectType(typeof(UIEvent));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// With init false the path field stays null. A field left null by FromXml is skipped.
		/// </summary>
		internal UIEvent(bool init)
		{
			if(init==false)
				return;
			// init true also creates the nested host and company file event objects, which ToXml
			// then drops unless their own ToXml adds children.
			_companyFilePath = new QBStringType(true);
			_hostInfo = new HostInfo(true);
			_companyFileEvent = new CompanyFileEvent(true);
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

		[System.Xml.Serialization.XmlElement("CompanyFileEvent")]
		public ICompanyFileEvent CompanyFileEvent
		{
			get{return _companyFileEvent;}
		}

		#endregion Properties

		#region Internal Methods
		/// <summary>
		/// parent must have an OwnerDocument, so pass an element of a document rather than the
		/// XmlDocument itself.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// The scalar path is tested for null and IsSet, while the nested objects are tested for
			// null and then dropped if their output is empty.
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
				if(node.HasChildNodes)parent.AppendChild(node);
			}
			if(_companyFileEvent!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("CompanyFileEvent");
				(_companyFileEvent as CompanyFileEvent).ToXml(node);
				if(node.HasChildNodes)parent.AppendChild(node);
			}
		}
		internal static UIEvent FromXml(XmlNode node)
		{
			// init false, so no field is created unless its element is found.
			UIEvent ret=new UIEvent(false);
			XmlElement elementCompanyFilePath=node["CompanyFilePath"];
			if (elementCompanyFilePath!=null)
			{
				ret._companyFilePath=new QBStringType(false);
				(ret._companyFilePath as QBStringType).SetAsString(elementCompanyFilePath.InnerText);
			}
			// A missing HostInfo element leaves the field null, unlike with init true, so ToXml on
			// a parsed instance skips it entirely.
			XmlElement elementHostInfo=node["HostInfo"];
			if (elementHostInfo!=null)
				ret._hostInfo=Ability.QbfcNet.QbfcNet13.HostInfo.FromXml(elementHostInfo);
			XmlElement elementCompanyFileEvent=node["CompanyFileEvent"];
			if (elementCompanyFileEvent!=null)
				ret._companyFileEvent=Ability.QbfcNet.QbfcNet13.CompanyFileEvent.FromXml(elementCompanyFileEvent);
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object UIEvent
}
