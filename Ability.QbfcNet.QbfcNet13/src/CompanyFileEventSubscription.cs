/*
 * Holds a list of company-file event operations and maps it to a run of repeated
 * CompanyFileEventOperation elements, one per list entry. Each enum value is converted through
 * QBENCompanyFileEventOperationType.asString on write and AddAsString on read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// CompanyFileEventSubscription
	/// </summary>
	public class CompanyFileEventSubscription 
		: ICompanyFileEventSubscription
	{

		//
		// constructors
		//
		internal CompanyFileEventSubscription( bool init )
		{
			if (false == init)
			{
				return;
			}
			// With init true the list exists but is empty, so ToXml writes no elements until
			// entries are added.
			_companyFileEventOperationList = new ENCompanyFileEventOperationList(true);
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

		[XmlElement("CompanyFileEventOperation")] 
		public IENCompanyFileEventOperationList CompanyFileEventOperationList
		{
			get
			{
				return _companyFileEventOperationList;
			}
		}
		ENCompanyFileEventOperationList _companyFileEventOperationList;

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(CompanyFileEventSubscription) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{

			//List element
			if ( null != _companyFileEventOperationList )
			{
				// There is no wrapper element: each entry becomes a sibling directly under parent,
				// in list order.
				foreach ( ENCompanyFileEventOperation item in _companyFileEventOperationList )
				{
					XmlElement createdNode = parent.OwnerDocument.CreateElement( "CompanyFileEventOperation" );
					parent.AppendChild(createdNode);
					createdNode.AppendChild( parent.OwnerDocument.CreateTextNode( QBENCompanyFileEventOperationType.asString(item) ) );
				}
			}

		} // ToXml

		//
		// Static Methods
		//
		internal static CompanyFileEventSubscription FromXml( XmlNode node )
		{
			CompanyFileEventSubscription res = new CompanyFileEventSubscription(false);


			// List element
			XmlNodeList nl = node.SelectNodes( "CompanyFileEventOperation" );
			// The list is created only when at least one matching element exists; with none it
			// stays null, and a later ToXml writes nothing.
			if ( (null != nl) && (nl.Count > 0) )
			{
				res._companyFileEventOperationList = new ENCompanyFileEventOperationList(false);
				foreach (XmlNode n1 in nl)
				{
					res._companyFileEventOperationList.AddAsString( n1.InnerText );
				}
			}

			return res;

		} // FromXml

	}


}
