/*
 * Holds three optional boolean preferences and converts them to and from child elements of an
 * XmlNode. FromXml creates a QBBoolType only for each element present. ToXml writes back only
 * those that are non-null and report IsSet, in the fixed order IsUsingEstimates,
 * IsUsingProgressInvoicing, IsPrintingItemsWithZeroAmounts.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Each preference is independent: a null field means the value was not in the input or was not
    /// initialised, and it is skipped on output.
    /// </summary>
    public class JobsAndEstimatesPreferences : IJobsAndEstimatesPreferences, IQBBase
    {

        private	QBBoolType							_isUsingEstimates;
		private	QBBoolType							_isUsingProgressInvoicing;
		private	QBBoolType							_isPrintingItemsWithZeroAmounts;

		private	ObjectType							_type = new ObjectType(typeof(JobsAndEstimatesPreferences));
		
		/// <summary>
		/// With init true all three QBBoolType objects are created with true; with false they stay
		/// null until FromXml assigns them.
		/// </summary>
		internal JobsAndEstimatesPreferences(bool init)
        {
            if (init)
            {
				_isUsingEstimates = new QBBoolType(true);
				_isUsingProgressInvoicing = new QBBoolType(true);
				_isPrintingItemsWithZeroAmounts = new QBBoolType(true);
			}
        }

		#region Public Properties
		[XmlElement("IsUsingEstimates")]
        public	IQBBoolType							IsUsingEstimates { get { return _isUsingEstimates; } }
		[XmlElement("IsUsingProgressInvoicing")]
        public	IQBBoolType							IsUsingProgressInvoicing { get { return _isUsingProgressInvoicing; } }
		[XmlElement("IsPrintingItemsWithZeroAmounts")]
        public	IQBBoolType							IsPrintingItemsWithZeroAmounts { get { return _isPrintingItemsWithZeroAmounts; } }
		public IObjectType Type { get { return _type; } }
		#endregion

		#region Public Methods
		// ToXml
        internal void ToXml(XmlNode parent)
        {
			// A missing or unset preference writes no element at all, so absence stays distinct
			// from an explicit value on output.
			if (_isUsingEstimates != null && _isUsingEstimates.IsSet()) 
			{
				XmlElement _isUsingEstimatesNode = parent.OwnerDocument.CreateElement("IsUsingEstimates");
				var resultIsUsingEstimates = _isUsingEstimates.ToXmlString();
				// When ToXmlString returns null the element is still appended, with no text.
				if (resultIsUsingEstimates != null)
				{
					_isUsingEstimatesNode.InnerText = resultIsUsingEstimates;
				}
				parent.AppendChild(_isUsingEstimatesNode);
			}
			if (_isUsingProgressInvoicing != null && _isUsingProgressInvoicing.IsSet()) 
			{
				XmlElement _isUsingProgressInvoicingNode = parent.OwnerDocument.CreateElement("IsUsingProgressInvoicing");
				var resultIsUsingProgressInvoicing = _isUsingProgressInvoicing.ToXmlString();
				if (resultIsUsingProgressInvoicing != null)
				{
					_isUsingProgressInvoicingNode.InnerText = resultIsUsingProgressInvoicing;
				}
				parent.AppendChild(_isUsingProgressInvoicingNode);
			}
			if (_isPrintingItemsWithZeroAmounts != null && _isPrintingItemsWithZeroAmounts.IsSet()) 
			{
				XmlElement _isPrintingItemsWithZeroAmountsNode = parent.OwnerDocument.CreateElement("IsPrintingItemsWithZeroAmounts");
				var resultIsPrintingItemsWithZeroAmounts = _isPrintingItemsWithZeroAmounts.ToXmlString();
				if (resultIsPrintingItemsWithZeroAmounts != null)
				{
					_isPrintingItemsWithZeroAmountsNode.InnerText = resultIsPrintingItemsWithZeroAmounts;
				}
				parent.AppendChild(_isPrintingItemsWithZeroAmountsNode);
			}
        }
		
		// FromXml
        internal static JobsAndEstimatesPreferences FromXml(XmlNode node)
        {
            // Starting from init false, input with only IsUsingEstimates yields an object whose
            // other two properties return null.
            JobsAndEstimatesPreferences _retObject = new JobsAndEstimatesPreferences(false);

            // Only the first matching child element is read; its InnerText goes unchanged to
            // SetAsString.
            XmlNode _isUsingEstimatesNode = node["IsUsingEstimates"];
			if(_isUsingEstimatesNode != null)
            {
				_retObject._isUsingEstimates = new QBBoolType(false);
                _retObject._isUsingEstimates.SetAsString(_isUsingEstimatesNode.InnerText);
			}
			XmlNode _isUsingProgressInvoicingNode = node["IsUsingProgressInvoicing"];
			if(_isUsingProgressInvoicingNode != null)
            {
				_retObject._isUsingProgressInvoicing = new QBBoolType(false);
                _retObject._isUsingProgressInvoicing.SetAsString(_isUsingProgressInvoicingNode.InnerText);
			}
			XmlNode _isPrintingItemsWithZeroAmountsNode = node["IsPrintingItemsWithZeroAmounts"];
			if(_isPrintingItemsWithZeroAmountsNode != null)
            {
				_retObject._isPrintingItemsWithZeroAmounts = new QBBoolType(false);
                _retObject._isPrintingItemsWithZeroAmounts.SetAsString(_isPrintingItemsWithZeroAmountsNode.InnerText);
			}

            return _retObject;
        }
		#endregion
    }
}
