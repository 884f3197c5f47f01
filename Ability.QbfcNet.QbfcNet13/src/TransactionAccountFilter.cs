/*
 * Wraps one choice object, ORTransactionAccountFilter, and hands XML conversion entirely to it.
 * ToXml lets it write straight into the parent node without an element of its own. FromXml always
 * assigns whatever ORTransactionAccountFilter.FromXml returns for the whole node.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TransactionAccountFilter : ITransactionAccountFilter, IQBBase
	{
		ORTransactionAccountFilter _ortransactionAccountFilter;

		// Constructor.
		//
		internal                TransactionAccountFilter ( bool init )
		{
			// With init false the choice stays null until FromXml assigns it; ToXml writes nothing
			// while it is still null.
			if ( !init ) return;
			_ortransactionAccountFilter = new ORTransactionAccountFilter ( true ) ;
		}

		ObjectType _type = new ObjectType ( typeof ( Ability.QbfcNet.QbfcNet13.TransactionAccountFilter ) );
		public IObjectType      Type              { get { return _type ; } }
		[System.Xml.Serialization.XmlElement("ORTransactionAccountFilter")]
		public IORTransactionAccountFilter ORTransactionAccountFilter{ get { return _ortransactionAccountFilter ; } }

		internal void   ToXml ( System.Xml.XmlNode parent )
		{
			ORTransactionAccountFilter tmp73 = _ortransactionAccountFilter;
			if ( tmp73 != null ) tmp73.ToXml ( parent );
		}

		internal static Ability.QbfcNet.QbfcNet13.TransactionAccountFilter FromXml
			( System.Xml.XmlNode node ) 
		{
			Ability.QbfcNet.QbfcNet13.TransactionAccountFilter rv = new Ability.QbfcNet.QbfcNet13.TransactionAccountFilter ( false );
			rv._ortransactionAccountFilter = Ability.QbfcNet.QbfcNet13.ORTransactionAccountFilter.FromXml ( node );
			return rv;
		}
	} // TransactionAccountFilter
} // namespace Ability.QbfcNet.QbfcNet13
