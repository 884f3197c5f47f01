/*
 * Holds the reply to a sales tax payment check query and converts it to and from XML. The reply
 * has status attributes, counts of returned and remaining iterator records, an iterator ID, and
 * the list of returned check records. FromXml copies the string attributes as they are and parses
 * the three integer attributes, falling back to 0. It turns each SalesTaxPaymentCheckRet child
 * into a record through that type's FromXml. ToXml writes the same attributes back and emits one
 * element per record, in list order. Unlike the add and modify replies, this one carries iterator
 * data and a record count but no error recovery part.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesTaxPaymentCheckQueryRs : ISalesTaxPaymentCheckQueryRs, IResponse
	{
		#region private member vars

        string _requestID = null;
        Int32 _statusCode;
        string _statusSeverity = null;
        string _statusMessage = null;
        Int32 _retCount;
        Int32 _iteratorRemainingCount;
        string _iteratorID = null;
        SalesTaxPaymentCheckRetList _salesTaxPaymentCheckRetList = null;
        ResponseType _type = new ResponseType(typeof(SalesTaxPaymentCheckQueryRs));

		#endregion

		#region constructor

        /// <summary>
        /// With init true, the reply starts with an empty record list. FromXml passes false, so the
        /// list exists only when the XML has at least one record.
        /// </summary>
        internal SalesTaxPaymentCheckQueryRs(bool init)
		{
			if (!init)
				return;

			_salesTaxPaymentCheckRetList = new SalesTaxPaymentCheckRetList(true);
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

        /// <summary>
        /// Detail returns the whole record list, which is null after FromXml if no records were
        /// returned.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.SalesTaxPaymentCheckRetList; }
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

        /// <summary>
        /// retCount is the value read from the attribute, not a count of the list. For example,
        /// retCount="5" with three record elements still reports 5.
        /// </summary>
        [XmlAttribute("retCount")]
		public Int32 retCount
		{
			get
			{
				return _retCount;
			}
		}

		[XmlAttribute("iteratorRemainingCount")]
		public Int32 iteratorRemainingCount
		{
			get
			{
				return _iteratorRemainingCount;
			}
		}

		[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get
			{
				return _iteratorID;
			}
		}

		[XmlElement("SalesTaxPaymentCheckRet")]
        public ISalesTaxPaymentCheckRetList SalesTaxPaymentCheckRetList
		{
			get
			{
				return _salesTaxPaymentCheckRetList;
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

			//optional and unique attributes
			{
                // retCount and iteratorRemainingCount, like statusCode, are always written, so a
                // value that was absent or unparsable on input goes back out as "0".
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("retCount");
				attr.Value = _retCount.ToString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
				attr.Value = _iteratorRemainingCount.ToString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			if (_iteratorID != null)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
				attr.Value = _iteratorID.ToString();
				parent.Attributes.Append(attr);
			}

			{
				if (_salesTaxPaymentCheckRetList != null)
				{
					// Each record element is attached before it is filled, unlike the single
					// nested parts elsewhere. So a record that writes nothing still leaves an
					// empty SalesTaxPaymentCheckRet tag.
					foreach (SalesTaxPaymentCheckRet obj in _salesTaxPaymentCheckRetList)
					{
                        System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("SalesTaxPaymentCheckRet");
						parent.AppendChild(element);
						obj.ToXml(element);
					}
				}
			}
		}

        /// <summary>
        /// Rebuilds a query reply from its node. Missing attributes leave the strings null and the
        /// integers 0.
        /// </summary>
        internal static SalesTaxPaymentCheckQueryRs FromXml(System.Xml.XmlNode node)
		{
			var obj = new SalesTaxPaymentCheckQueryRs(false);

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
                System.Xml.XmlAttribute attr = node.Attributes["retCount"];
				if (attr != null)
				{
					//POD
					int output;
					if (int.TryParse(attr.Value, out output))
						obj._retCount = output;
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["iteratorRemainingCount"];
				if (attr != null)
				{
					//POD
					int output;
					// A value outside the Int32 range, such as "3000000000", fails TryParse and
					// leaves the count at 0.
					if (int.TryParse(attr.Value, out output))
						obj._iteratorRemainingCount = output;
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["iteratorID"];
				if (attr != null)
				{
					//POD
					obj._iteratorID = attr.Value;
				}
			}

			{
                // Every direct SalesTaxPaymentCheckRet child is parsed, keeping document order.
                // For example, three children give a three-entry list.
                System.Xml.XmlNodeList list = node.SelectNodes("SalesTaxPaymentCheckRet");
                System.Xml.XmlNodeList children = list;
				//List
				if (list != null && children.Count > 0)
				{
					obj._salesTaxPaymentCheckRetList = new SalesTaxPaymentCheckRetList(false);
					foreach (System.Xml.XmlNode child in children)
					{
						obj._salesTaxPaymentCheckRetList.Add(SalesTaxPaymentCheckRet.FromXml(child));
					}
				}
			}

			return obj;
		}

		#endregion

	}
}
