/*
 * Holds an Operator enum and an Amount value and converts them to and from XML. FromXml creates
 * each wrapper only when its element is present. ToXml writes Operator before Amount, each only
 * when it is non-null and set. Neither method checks that both parts are present, so a node
 * holding only one of them round-trips with only that one.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TotalBalanceFilter : ITotalBalanceFilter, IQBBase
	{
		QBENOperatorType    _operator          ;
		QBAmountType        _amount            ;

		// Constructor.
		//
		internal                TotalBalanceFilter ( bool init )
		{
			// With init false both fields stay null for FromXml; with init true both wrappers
			// exist, but ToXml still writes each one only once IsSet reports true.
			if ( !init ) return;
			_operator           = new QBENOperatorType ( true ) ;
			_amount             = new QBAmountType ( true ) ;
		}

		ObjectType _type = new ObjectType ( typeof ( Ability.QbfcNet.QbfcNet13.TotalBalanceFilter ) );
		public IObjectType      Type              { get { return _type ; } }
		[System.Xml.Serialization.XmlElement("Operator")]
		public IQBENOperatorType Operator         { get { return _operator ; } }
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType    Amount            { get { return _amount ; } }

		internal void   ToXml ( System.Xml.XmlNode parent )
		{
			if( _operator != null && _operator.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Operator" );
				string tmp61 = _operator.ToXmlString();
				if ( tmp61 != null ) elem.InnerText = tmp61;
				parent.AppendChild ( elem );
			}
			// As with Operator, a null result from ToXmlString still produces an Amount element,
			// only without text.
			if( _amount != null && _amount.IsSet() )
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "Amount" );
				string tmp62 = _amount.ToXmlString();
				if ( tmp62 != null ) elem.InnerText = tmp62;
				parent.AppendChild ( elem );
			}
		}

		internal static Ability.QbfcNet.QbfcNet13.TotalBalanceFilter FromXml
			( System.Xml.XmlNode node ) 
		{
			Ability.QbfcNet.QbfcNet13.TotalBalanceFilter rv = new Ability.QbfcNet.QbfcNet13.TotalBalanceFilter ( false );
			System.Xml.XmlNode tmp63 = node["Operator"];
			if ( tmp63 != null ) 
			{
				rv._operator = new QBENOperatorType ( false );
				rv._operator.SetAsString ( tmp63.InnerText );
			}
			System.Xml.XmlNode tmp64 = node["Amount"];
			if ( tmp64 != null ) 
			{
				rv._amount = new QBAmountType ( false );
				rv._amount.SetAsString ( tmp64.InnerText );
			}
			return rv;
		}
	} // TotalBalanceFilter
} // namespace Ability.QbfcNet.QbfcNet13
