/*
 * Models an inventory-assembly item query request and converts it to and from XML. The constructor
 * either creates every part up front (init true) or leaves them all null (init false), and FromXml
 * uses the latter so that only parts found in the node get created. ToXml writes the three header
 * values as attributes of the given parent, lets the owner/class filter write itself onto that
 * same parent, then appends one child element per IncludeRetElement and OwnerID entry. FromXml
 * reads the same attribute and element names back from a single node.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryAssemblyQuery : IItemInventoryAssemblyQuery
	{
        /// <summary>
        /// All six parts stay null when built with init false, so every use of them in ToXml checks
        /// for null first.
        /// </summary>
        private QBENmetaDataType	_metaData;
        private QBENiteratorType    _iterator;
		private QBUUIDType			_iteratorID;
		private ORListQueryWithOwnerIDAndClass	_orlistQueryWithOwnerIDAndClass;
		private BSTRList	_includeRetElementList;
		private GUIDList	_ownerIDList;


		private ObjectType _type = new ObjectType( typeof( ItemInventoryAssemblyQuery ));


		// construction
		internal ItemInventoryAssemblyQuery( bool init )
		{
            if ( init == false ) {
                return;
            }

            _metaData = new QBENmetaDataType( true );
            _iterator = new QBENiteratorType( true );
            _iteratorID = new QBUUIDType( true );
            _orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass( true );
            _includeRetElementList = new BSTRList( true );
            _ownerIDList = new GUIDList( true );
		}

		// IQBBase
		public IObjectType Type {
		    get { return _type; }
		}


		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData {
            get { return _metaData; }
        }

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator {
		    get { return _iterator; }
		}

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID {
            get { return _iteratorID; }
        }


		[XmlElement("ORListQueryWithOwnerIDAndClass")]
		public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass {
			get { return _orlistQueryWithOwnerIDAndClass; }
		}
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList {
			get {  return _includeRetElementList; }
		}
		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList {
			get {  return _ownerIDList; }
		}

		internal void ToXml( XmlNode parent )
		{
            // A header attribute is written only when its part exists and IsSet reports a value,
            // so a freshly initialized but untouched part adds nothing to the XML.
            if ( _metaData?.IsSet() == true ) {
			    XmlAttribute attr = parent.OwnerDocument.CreateAttribute( "metaData" );
			    attr.Value = _metaData.GetAsString();
			    parent.Attributes.Append( attr );
		    }
            if ( _iterator?.IsSet() == true ) {
			    XmlAttribute attr = parent.OwnerDocument.CreateAttribute( "iterator" );
			    attr.Value = _iterator.GetAsString();
			    parent.Attributes.Append( attr );
		    }
            if ( _iteratorID?.IsSet() == true ) {
			    XmlAttribute attr = parent.OwnerDocument.CreateAttribute( "iteratorID" );
			    attr.Value = _iteratorID.ToString();
			    parent.Attributes.Append( attr );
		    }

			if ( _orlistQueryWithOwnerIDAndClass != null ) {
				// The filter writes onto parent itself, not onto a child element of its own.
				_orlistQueryWithOwnerIDAndClass.ToXml( parent );
			}
			if ( _includeRetElementList != null ) {
				// Each entry becomes its own IncludeRetElement element holding the text; an empty
				// list writes no element at all.
				foreach ( string val in _includeRetElementList ) {
					XmlElement elem = parent.OwnerDocument.CreateElement( "IncludeRetElement");
					parent.AppendChild( elem );

					elem.AppendChild( parent.OwnerDocument.CreateTextNode( val.ToString()) );
				}
			}
			if ( _ownerIDList != null ) {
				foreach ( string val in _ownerIDList ) {
					XmlElement elem = parent.OwnerDocument.CreateElement( "OwnerID");
					parent.AppendChild( elem );

					elem.AppendChild( parent.OwnerDocument.CreateTextNode( val.ToString()) );
				}
			}
		}

		internal static ItemInventoryAssemblyQuery FromXml( XmlNode node )
		{
			ItemInventoryAssemblyQuery newObj = new ItemInventoryAssemblyQuery( false );

			XmlAttribute attrmetaData;
            if ( (attrmetaData = node.Attributes["metaData"]) != null ) {
                newObj._metaData = new QBENmetaDataType( false );
                newObj._metaData.SetAsString( attrmetaData.Value );
            }
			XmlAttribute attriterator;
            if ( (attriterator= node.Attributes["iterator"]) != null ) {
                newObj._iterator = new QBENiteratorType( false );
                newObj._iterator.SetAsString( attriterator.Value );
            }
			XmlAttribute attriteratorID;
            if ( (attriteratorID= node.Attributes["iteratorID"]) != null ) {
                newObj._iteratorID = new QBUUIDType( false );
                newObj._iteratorID.SetAsString( attriteratorID.Value );
            }

            // The filter is read from the same node and assigned whether or not any of its content
            // is present.
            newObj._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml( node );
			// SelectNodes with a bare name matches only direct children of node; with no match the
			// list field stays null rather than empty, so ToXml later writes nothing for it.
			XmlNodeList includeRetElementList = node.SelectNodes( "IncludeRetElement" );
			if ( includeRetElementList != null &&  includeRetElementList.Count > 0 ) {
				newObj._includeRetElementList = new BSTRList( false );
				foreach ( XmlNode childNode in includeRetElementList ) {
					newObj._includeRetElementList.Add( childNode.InnerText );
				}
			}
			// OwnerID children are read the same way: two such children yield a two-entry list,
			// and none leaves the field null.
			XmlNodeList ownerIDList = node.SelectNodes( "OwnerID" );
			if ( ownerIDList != null &&  ownerIDList.Count > 0 ) {
				newObj._ownerIDList = new GUIDList( false );
				foreach ( XmlNode childNode in ownerIDList ) {
					newObj._ownerIDList.Add( childNode.InnerText );
				}
			}

			return newObj;
		}
	}


}
