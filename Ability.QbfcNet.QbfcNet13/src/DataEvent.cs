/*
 * Carries a data event: a company file path, host information, a list-or-transaction event choice
 * and three timestamps, serialized as child elements of a given parent. ToXml writes its blocks in
 * a fixed order: path, HostInfo, the ORListTxnEvent output, then the restore, condense and
 * recovery times. Moving a block changes the element order in the output. FromXml reads each named
 * element when present, hands the HostInfo element to HostInfo.FromXml, and hands the whole node
 * to ORListTxnEvent.FromXml, which reads at the same level.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// DataEvent
	/// </summary>
	public class DataEvent 
		: IDataEvent
	{

		//
		// constructors
		//
		internal DataEvent( bool init )
		{
			// init false leaves all fields null; ToXml skips any string or time field
			// that is still null, so a DataEvent read without one of them writes without it.
			if (false == init)
			{
				return;
			}
			// With init true every part exists, each built with init true, so none of the getters
			// returns null.
			_companyFilePath = new QBStringType(true);
			_hostInfo = new HostInfo(true);
			_orlistTxnEvent = new ORListTxnEvent(true);
			_lastRestoreTime = new QBDateTimeType(true);
			_lastCondenseTime = new QBDateTimeType(true);
			_dataEventRecoveryTime = new QBDateTimeType(true);
		} // constructor

		//
		// IQBBase Members
		//
		public IObjectType Type 
		{
			get
			{
				return _type;
			}
		}

		[XmlElement("CompanyFilePath")] 
		public IQBStringType CompanyFilePath
		{
			get
			{
				return _companyFilePath;
			}
		}
		QBStringType _companyFilePath;

		[XmlElement("HostInfo")] 
		public IHostInfo HostInfo
		{
			get
			{
				return _hostInfo;
			}
		}
		HostInfo _hostInfo;

		[XmlElement("ORListTxnEvent")] 
		public IORListTxnEvent ORListTxnEvent
		{
			get
			{
				return _orlistTxnEvent;
			}
		}
		ORListTxnEvent _orlistTxnEvent;

		[XmlElement("LastRestoreTime")] 
		public IQBDateTimeType LastRestoreTime
		{
			get
			{
				return _lastRestoreTime;
			}
		}
		QBDateTimeType _lastRestoreTime;

		[XmlElement("LastCondenseTime")] 
		public IQBDateTimeType LastCondenseTime
		{
			get
			{
				return _lastCondenseTime;
			}
		}
		QBDateTimeType _lastCondenseTime;

		[XmlElement("DataEventRecoveryTime")] 
		public IQBDateTimeType DataEventRecoveryTime
		{
			get
			{
				return _dataEventRecoveryTime;
			}
		}
		QBDateTimeType _dataEventRecoveryTime;

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(DataEvent) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{
			if (null != _companyFilePath && _companyFilePath.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "CompanyFilePath" ); 
				String value = _companyFilePath.ToXmlString();
				// A null ToXmlString still appends the element, just with no text.
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if ( null != _hostInfo )
			{
				// HostInfo is written into a detached element first and attached only if it gained
				// children, so a HostInfo with nothing to write produces no empty HostInfo
				// element.
				XmlElement tempElement = parent.OwnerDocument.CreateElement( "HostInfo" );
				_hostInfo.ToXml( tempElement );
				if ( tempElement.HasChildNodes )
				{
					parent.AppendChild( tempElement );
				}
			}

			if ( null != _orlistTxnEvent )
			{
				// ORListTxnEvent gets no wrapper here; it appends its own elements directly to
				// parent, between HostInfo and LastRestoreTime.
				_orlistTxnEvent.ToXml( parent );
			}

			if (null != _lastRestoreTime && _lastRestoreTime.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "LastRestoreTime" ); 
				String value = _lastRestoreTime.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (null != _lastCondenseTime && _lastCondenseTime.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "LastCondenseTime" ); 
				String value = _lastCondenseTime.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (null != _dataEventRecoveryTime && _dataEventRecoveryTime.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "DataEventRecoveryTime" ); 
				String value = _dataEventRecoveryTime.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

		} // ToXml

		//
		// Static Methods
		//
		internal static DataEvent FromXml( XmlNode node )
		{
			DataEvent res = new DataEvent(false);


			// element
			XmlElement ib = node[ "CompanyFilePath" ];
			// The node indexer yields the first child element of that name or null, so a duplicate
			// element after the first is ignored.
			if ( null != ib )
			{
				res._companyFilePath = new QBStringType(false);
				res._companyFilePath.SetAsString(ib.InnerText);
			}

			// element
			XmlElement ic = node[ "HostInfo" ];
			if ( null != ic )
			{
				res._hostInfo = Ability.QbfcNet.QbfcNet13.HostInfo.FromXml( ic );
			}


			// This field is assigned unconditionally, unlike the fields above; what it holds when
			// no event element is present depends on ORListTxnEvent.FromXml.
			res._orlistTxnEvent = Ability.QbfcNet.QbfcNet13.ORListTxnEvent.FromXml(node);

			// element
			XmlElement id = node[ "LastRestoreTime" ];
			if ( null != id )
			{
				res._lastRestoreTime = new QBDateTimeType(false);
				// The text goes to SetAsString exactly as read; any handling of the date-time
				// format happens inside QBDateTimeType.
				res._lastRestoreTime.SetAsString(id.InnerText);
			}

			// element
			XmlElement ie = node[ "LastCondenseTime" ];
			if ( null != ie )
			{
				res._lastCondenseTime = new QBDateTimeType(false);
				res._lastCondenseTime.SetAsString(ie.InnerText);
			}

			// element
			XmlElement it = node[ "DataEventRecoveryTime" ];
			if ( null != it )
			{
				res._dataEventRecoveryTime = new QBDateTimeType(false);
				res._dataEventRecoveryTime.SetAsString(it.InnerText);
			}

			return res;

		} // FromXml

	}


}
