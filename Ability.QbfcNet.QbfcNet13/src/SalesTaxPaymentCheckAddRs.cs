/*
 * Holds the reply to a sales tax payment check add request and converts it to and from XML. The
 * reply has four status attributes, an optional returned check record and optional error recovery
 * data. FromXml starts from an instance built with init false, so parts missing from the XML stay
 * null. It copies the string attributes as they are, parses statusCode, and passes each nested
 * element to that type's FromXml. ToXml reverses this: it writes the attributes onto the given
 * node and wraps each nested part in its own element. The properties only have getters, so these
 * two methods are the only paths that set the fields.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesTaxPaymentCheckAddRs : ISalesTaxPaymentCheckAddRs, IResponse
	{
		#region private member vars

        string _requestID = null;
        Int32 _statusCode;
        string _statusSeverity = null;
        string _statusMessage = null;
        SalesTaxPaymentCheckRet _salesTaxPaymentCheckRet = null;
        ErrorRecovery _errorRecovery = null;
        /// <summary>
        /// Built from this class's type when the instance is created, so instances made by either
        /// constructor path report the same Type.
        /// </summary>
        ResponseType _type = new ResponseType(typeof(SalesTaxPaymentCheckAddRs));

		#endregion

		#region constructor

		/// <summary>
		/// With init true, the nested record and error recovery start as empty objects. With false
		/// they stay null, which FromXml relies on so that only elements present in the XML get
		/// objects.
		/// </summary>
		internal SalesTaxPaymentCheckAddRs(bool init)
		{
			if (!init)
				return;

			_salesTaxPaymentCheckRet       = new SalesTaxPaymentCheckRet(true);
			_errorRecovery       = new ErrorRecovery(true);
		}

		#endregion

		#region public properties

		///<summary>
		/// Get the type of this response object.
		///</summary>
        public IResponseType Type
		{
			get
			{
				return _type;
			}
		}

        public string iteratorID
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public Int32 iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount
        {
            get { throw new NotImplementedException("retCount is not supported for this response"); }
        }

        /// <summary>
        /// Exposes the single returned check record through the general IQBBase view; it is null
        /// when FromXml found no record element.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.SalesTaxPaymentCheckRet; }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return _requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public Int32 StatusCode
        {
            get
            {
                return _statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return _statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
        }

        [XmlElement("SalesTaxPaymentCheckRet")]
        public ISalesTaxPaymentCheckRet SalesTaxPaymentCheckRet
        {
            get
            {
                return _salesTaxPaymentCheckRet;
            }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
		{
			get
			{ 
				return _errorRecovery; 
			}
		}

		#endregion

		#region internal methods

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
		{
			//optional and unique attributes
			if (_requestID != null)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
				attr.Value = _requestID.ToString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			{
                // statusCode is written with no check because an Int32 has no null state. A reply
                // parsed without the attribute, or with an unparsable value such as "abc", still
                // goes out as statusCode="0".
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
				attr.Value = _statusCode.ToString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			if (_statusSeverity != null)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			if (_statusMessage != null)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
				attr.Value = _statusMessage.ToString();
				parent.Attributes.Append(attr);
			}

			{
				// The record writes into a detached element first. That element is attached only
				// if the record's ToXml added child nodes, so an empty record leaves no empty
				// SalesTaxPaymentCheckRet tag.
				if (_salesTaxPaymentCheckRet != null)
				{
                    System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("SalesTaxPaymentCheckRet");
					_salesTaxPaymentCheckRet.ToXml(element);

					if (element.HasChildNodes)
						parent.AppendChild(element);
				}
			}

			{
				if (_errorRecovery != null)
				{
                    System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ErrorRecovery");
					_errorRecovery.ToXml(element);

					if (element.HasChildNodes)
						parent.AppendChild(element);
				}
			}
		}

        /// <summary>
        /// Reads a reply node into an object. Every part missing from the node keeps its default:
        /// null for strings and nested parts, 0 for statusCode.
        /// </summary>
        internal static SalesTaxPaymentCheckAddRs FromXml(System.Xml.XmlNode node)
		{
			var obj = new SalesTaxPaymentCheckAddRs(false);

			{
                System.Xml.XmlAttribute attr = node.Attributes["requestID"];
				if (attr != null)
				{
					//POD
					obj._requestID = attr.Value;
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["statusCode"];
				if (attr != null)
				{
					//POD
					int output;
					// TryParse stops a malformed value from throwing, and on failure the field
					// stays 0. For example, "12x" gives 0 while "3100" gives 3100.
					if (int.TryParse(attr.Value, out output))
						obj._statusCode = output;
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["statusSeverity"];
				if (attr != null)
				{
					//POD
					obj._statusSeverity = attr.Value;
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["statusMessage"];
				if (attr != null)
				{
					//POD
					obj._statusMessage = attr.Value;
				}
			}

			{
                // The XmlNode indexer returns the first child element with this name, so a second
                // SalesTaxPaymentCheckRet sibling is not read.
                System.Xml.XmlElement element = node["SalesTaxPaymentCheckRet"];
                System.Xml.XmlNode child = element;

				if (element != null)
					obj._salesTaxPaymentCheckRet = Ability.QbfcNet.QbfcNet13.SalesTaxPaymentCheckRet.FromXml(child);
			}

			{
                System.Xml.XmlElement element = node["ErrorRecovery"];
                System.Xml.XmlNode child = element;

				if (element != null)
					obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(child);
			}

			return obj;
		}

		#endregion

	}
}
