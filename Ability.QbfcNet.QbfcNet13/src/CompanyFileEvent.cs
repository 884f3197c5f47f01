/*
 * Holds the three values of a company-file event, an operation enum and two booleans, and converts
 * them to and from XML child elements. FromXml starts from an instance whose fields are all null
 * and creates a field only for each element it finds. ToXml writes an element only for a field
 * that exists and reports IsSet(). A read followed by a write therefore emits just the elements
 * present in the input, in the fixed order CompanyFileEventOperation, IsNewCompany,
 * IsAutomaticLogin.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// CompanyFileEvent
	/// </summary>
	public class CompanyFileEvent 
		: ICompanyFileEvent
	{

		//
		// constructors
		//
		internal CompanyFileEvent( bool init )
		{
			// A field left null by FromXml is skipped.
			if (false == init)
			{
				return;
			}
			// With init true every field exists from the start, each built with its own init flag
			// true, so the getters return objects rather than null.
			_companyFileEventOperation = new QBENCompanyFileEventOperationType(true);
			_isNewCompany = new QBBoolType(true);
			_isAutomaticLogin = new QBBoolType(true);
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
		public IQBENCompanyFileEventOperationType CompanyFileEventOperation
		{
			get
			{
				return _companyFileEventOperation;
			}
		}
		QBENCompanyFileEventOperationType _companyFileEventOperation;

		[XmlElement("IsNewCompany")] 
		public IQBBoolType IsNewCompany
		{
			get
			{
				return _isNewCompany;
			}
		}
		QBBoolType _isNewCompany;

		[XmlElement("IsAutomaticLogin")] 
		public IQBBoolType IsAutomaticLogin
		{
			get
			{
				return _isAutomaticLogin;
			}
		}
		QBBoolType _isAutomaticLogin;

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(CompanyFileEvent) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{
			if (_companyFileEventOperation != null && _companyFileEventOperation.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "CompanyFileEventOperation" ); 
				String value = _companyFileEventOperation.ToXmlString();
				// A null ToXmlString still appends the element, just with no text, giving an empty
				// CompanyFileEventOperation element.
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (_isNewCompany != null && _isNewCompany.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "IsNewCompany" ); 
				String value = _isNewCompany.ToXmlString();
				if ( null != value )
				{
					createdNode.InnerText = value;
				}
				parent.AppendChild(createdNode);
			}

			if (_isAutomaticLogin != null && _isAutomaticLogin.IsSet())
			{
				XmlElement createdNode = parent.OwnerDocument.CreateElement( "IsAutomaticLogin" ); 
				String value = _isAutomaticLogin.ToXmlString();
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
		internal static CompanyFileEvent FromXml( XmlNode node )
		{
			CompanyFileEvent res = new CompanyFileEvent(false);


			// element
			XmlElement id = node[ "CompanyFileEventOperation" ];
			// The node indexer returns the first child element with that name or null, so a
			// repeated element is read once and the rest are ignored; its text is handed unparsed
			// to SetAsString.
			if ( null != id )
			{
				res._companyFileEventOperation = new QBENCompanyFileEventOperationType(false);
				res._companyFileEventOperation.SetAsString(id.InnerText);
			}

			// element
			XmlElement it = node[ "IsNewCompany" ];
			if ( null != it )
			{
				res._isNewCompany = new QBBoolType(false);
				res._isNewCompany.SetAsString(it.InnerText);
			}

			// element
			XmlElement iz = node[ "IsAutomaticLogin" ];
			if ( null != iz )
			{
				res._isAutomaticLogin = new QBBoolType(false);
				res._isAutomaticLogin.SetAsString(iz.InnerText);
			}

			return res;

		} // FromXml

	}


}
