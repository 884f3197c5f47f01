/*
 * Carries the reply to a sales tax payment check modify request and converts it to and from XML.
 * The reply has requestID, statusCode, statusSeverity and statusMessage attributes, the updated
 * check record when one is returned, and optional error recovery data. FromXml starts from an
 * instance built with init false, copies the string attributes as they are, parses statusCode, and
 * hands each nested element to its type's FromXml. ToXml does the reverse: it puts the attributes
 * on the supplied node and wraps each nested part in its own element. The properties only have
 * getters, so these two methods are the paths that set the fields.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesTaxPaymentCheckModRs : ISalesTaxPaymentCheckModRs, IResponse
	{
		#region private member vars

        string _requestID = null;
        Int32 _statusCode;
        string _statusSeverity = null;
        string _statusMessage = null;
        SalesTaxPaymentCheckRet _salesTaxPaymentCheckRet = null;
        ErrorRecovery _errorRecovery = null;
        ResponseType _type = new ResponseType(typeof(SalesTaxPaymentCheckModRs));

		#endregion

		#region constructor

		/// <summary>
		/// Passing true creates empty nested objects up front. Passing false, as FromXml does,
		/// keeps them null until a matching element is found.
		/// </summary>
		internal SalesTaxPaymentCheckModRs(bool init)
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
        /// Returns the updated record as IQBBase; it is null when no SalesTaxPaymentCheckRet
        /// element was read.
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
                // There is no null check here because statusCode is an Int32, so 0 is written when
                // nothing set it.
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
				// The element is built off the tree and appended only if the record's ToXml gave
				// it children; otherwise nothing is written.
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
        /// Turns a reply node into an object. Any attribute or element that is not found leaves its
        /// field at the default.
        /// </summary>
        internal static SalesTaxPaymentCheckModRs FromXml(System.Xml.XmlNode node)
		{
			var obj = new SalesTaxPaymentCheckModRs(false);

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
					// A non-numeric or out-of-range status such as "x1" leaves 0 instead of
					// throwing, while "0" and "3200" parse to those numbers.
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
                // The indexer finds only the first child element with this name; any further
                // siblings are not read.
                System.Xml.XmlElement element = node["SalesTaxPaymentCheckRet"];
                System.Xml.XmlNode child = element;

				if (element != null)
					obj._salesTaxPaymentCheckRet = Ability.QbfcNet.QbfcNet13.SalesTaxPaymentCheckRet.FromXml(child);
			}

			{
                // ErrorRecovery is read the same way and stays null when the reply leaves it out.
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
