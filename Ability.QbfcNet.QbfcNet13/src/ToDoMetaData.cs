/*
 * Wraps a single integer, MaxCapacity, and converts it to and from XML: FromXml creates the
 * wrapper only when a MaxCapacity child exists, and ToXml writes that child back only when the
 * wrapper exists and IsSet reports true.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ToDoMetaData : IToDoMetaData, IQBBase
	{
		QBIntType           _maxCapacity       ;

		// Constructor.
		//
		internal                ToDoMetaData      ( bool init )
		{
			// With init false the field stays null, which is the state FromXml starts from; the
			// MaxCapacity property then returns null when the element was absent.
			if ( !init ) return;
			_maxCapacity        = new QBIntType ( true );
		}

		ObjectType _type = new ObjectType ( typeof ( Ability.QbfcNet.QbfcNet13.ToDoMetaData ) );
		public IObjectType      Type              { get { return _type ; } }
		[System.Xml.Serialization.XmlElement("MaxCapacity")]
		public IQBIntType       MaxCapacity       { get { return _maxCapacity ; } }

		internal void   ToXml ( System.Xml.XmlNode parent )
		{
			if( _maxCapacity != null && _maxCapacity.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "MaxCapacity" );
				string tmp36 = _maxCapacity.ToXmlString();
				if ( tmp36 != null ) elem.InnerText = tmp36;
				parent.AppendChild ( elem );
			}
		}

		internal static Ability.QbfcNet.QbfcNet13.ToDoMetaData FromXml
			( System.Xml.XmlNode node ) 
		{
			Ability.QbfcNet.QbfcNet13.ToDoMetaData rv = new Ability.QbfcNet.QbfcNet13.ToDoMetaData ( false );
			System.Xml.XmlNode tmp37 = node["MaxCapacity"];
			if ( tmp37 != null ) 
			{
				rv._maxCapacity = new QBIntType ( false );
				rv._maxCapacity.SetAsString ( tmp37.InnerText );
			}
			return rv;
		}
	} // ToDoMetaData
} // namespace Ability.QbfcNet.QbfcNet13
