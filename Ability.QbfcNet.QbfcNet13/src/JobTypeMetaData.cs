/*
 * Carries a single optional MaxCapacity integer between XML and code: FromXml sets it only when a
 * MaxCapacity child exists, and ToXml writes it back only when it is non-null and IsSet reports
 * true.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class JobTypeMetaData : IJobTypeMetaData, IQBBase
    {

        private	QBIntType							_maxCapacity;

		private	ObjectType							_type = new ObjectType(typeof(JobTypeMetaData));
		
		internal JobTypeMetaData(bool init)
        {
            if (init)
            {
				_maxCapacity = new QBIntType(true);
			}
        }

		#region Public Properties
		[XmlElement("MaxCapacity")]
        public	IQBIntType							MaxCapacity { get { return _maxCapacity; } }
		public IObjectType Type { get { return _type; } }
		#endregion

		#region Public Methods
		// ToXml
        internal void ToXml(XmlNode parent)
        {
			if (_maxCapacity != null && _maxCapacity.IsSet()) 
			{
				XmlElement _maxCapacityNode = parent.OwnerDocument.CreateElement("MaxCapacity");
				var resultMaxCapacity = _maxCapacity.ToXmlString();
				if (resultMaxCapacity != null)
				{
					_maxCapacityNode.InnerText = resultMaxCapacity;
				}
				parent.AppendChild(_maxCapacityNode);
			}
        }
		
		// FromXml
        internal static JobTypeMetaData FromXml(XmlNode node)
        {
            // Starting with init false leaves MaxCapacity null when the input has no such element,
            // so a later ToXml writes nothing for it.
            JobTypeMetaData _retObject = new JobTypeMetaData(false);

            // Only the first MaxCapacity child element is read.
            XmlNode _maxCapacityNode = node["MaxCapacity"];
			if(_maxCapacityNode != null)
            {
				_retObject._maxCapacity = new QBIntType(false);
                _retObject._maxCapacity.SetAsString(_maxCapacityNode.InnerText);
			}

            return _retObject;
        }
		#endregion
    }
}
