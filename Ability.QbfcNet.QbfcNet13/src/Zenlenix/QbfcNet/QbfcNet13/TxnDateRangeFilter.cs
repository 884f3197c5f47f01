/*
 * Wraps one inner date range filter and passes all XML work to it, writing no element of its own.
 * The init constructor builds an empty inner filter that callers can fill. FromXml instead gives
 * the same node directly to the inner type's parser, so the inner filter reads the parent's
 * children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class TxnDateRangeFilter : ITxnDateRangeFilter, IQBBase
	{
		// Member variable declarations
		private ORTxnDateRangeFilter _ortxnDateRangeFilter;
		private ObjectType _type = new ObjectType(typeof(TxnDateRangeFilter));

		// Constructor
		internal TxnDateRangeFilter(bool init)
		{
			if (!init)
			{
				return;
			}

			_ortxnDateRangeFilter = new ORTxnDateRangeFilter(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("ORTxnDateRangeFilter")]
		public IORTxnDateRangeFilter ORTxnDateRangeFilter { get { return _ortxnDateRangeFilter; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			if (_ortxnDateRangeFilter != null)
			{
				_ortxnDateRangeFilter.ToXml(parent);
			}

		}

		// FromXml method
		internal static TxnDateRangeFilter FromXml(XmlNode node)
		{
			TxnDateRangeFilter obj = new TxnDateRangeFilter(false);
			// The node passed in is the one that holds this filter's children, not a child element
			// of it.
			obj._ortxnDateRangeFilter = Zenlenix.QbfcNet.QbfcNet13.ORTxnDateRangeFilter.FromXml(node);
			return obj;
		}

	}

}
