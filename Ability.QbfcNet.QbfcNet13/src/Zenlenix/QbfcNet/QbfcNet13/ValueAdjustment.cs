/*
 * Combines a quantity adjustment choice and a value adjustment choice, and passes all XML reading
 * and writing to these two inner objects. Both inner objects read from and write to the same
 * parent node, so their elements appear as siblings with no wrapper element. The quantity part is
 * always written first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class ValueAdjustment : IValueAdjustment, IQBBase
	{
		// Member variable declarations
		private ORQuantityAdjustment _orquantityAdjustment;
		private ORValueAdjustment _orvalueAdjustment;
		private ObjectType _type = new ObjectType(typeof(ValueAdjustment));

		// Constructor
		internal ValueAdjustment(bool init)
		{
			if (!init)
			{
				return;
			}

			_orquantityAdjustment = new ORQuantityAdjustment(true);
			_orvalueAdjustment = new ORValueAdjustment(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("ORQuantityAdjustment")]
		public IORQuantityAdjustment ORQuantityAdjustment { get { return _orquantityAdjustment; } }

		[XmlElement("ORValueAdjustment")]
		public IORValueAdjustment ORValueAdjustment { get { return _orvalueAdjustment; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			// Each inner part is written only if it exists. An object built with init false and
			// never parsed writes nothing.
			if (_orquantityAdjustment != null)
			{
				_orquantityAdjustment.ToXml(parent);
			}

			if (_orvalueAdjustment != null)
			{
				_orvalueAdjustment.ToXml(parent);
			}

		}

		// FromXml method
		internal static ValueAdjustment FromXml(XmlNode node)
		{
			// Both parsers receive the same node, and each picks out the children that belong to
			// it.
			ValueAdjustment obj = new ValueAdjustment(false);
			obj._orquantityAdjustment = Ability.QbfcNet.QbfcNet13.ORQuantityAdjustment.FromXml(node);
			obj._orvalueAdjustment = Zenlenix.QbfcNet.QbfcNet13.ORValueAdjustment.FromXml(node);
			return obj;
		}

	}

}
