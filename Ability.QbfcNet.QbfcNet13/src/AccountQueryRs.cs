/*
 * Carries the response to an account query: the status attributes, a retCount attribute, and any
 * number of AccountRet elements. FromXml copies the attributes that are present, parses the
 * integer ones with TryParse, and turns each AccountRet child into an entry of AccountRetList.
 * ToXml writes these back in the same order. Detail returns that list, and the two iterator
 * members throw NotImplementedException.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountQueryRs: IAccountQueryRs, IResponse
    {
		#region Private members 

		private ResponseType _type = new ResponseType(typeof(AccountQueryRs));

		private string _requestID;

		private int _statusCode;

		private string _statusSeverity;

		private string _statusMessage;

		/// <summary>
		/// Stored as read from the retCount attribute and never recomputed from the list. After
		/// FromXml it keeps whatever number the XML gave, or 0.
		/// </summary>
		private int _retCount;

		private AccountRetList _accountRetList;

		#endregion

		internal AccountQueryRs(bool init)
		{
			if (!init)
				return;

			// FromXml uses init false, so the list stays null when the response holds no
			// AccountRet elements.
			_accountRetList = new AccountRetList(true);
		}

        #region Public members 

        public IResponseType Type
        {
            get { return _type; }
        }

		public string iteratorID
		{
			get {
				throw new NotImplementedException("Iterators are not supported for this response"); 
			}
		}

		public int iteratorRemainingCount
		{
			get {
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		/// <summary>
		/// Returns the list of records, which is null after parsing a response with no AccountRet
		/// elements.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.AccountRetList; }
		}

		#endregion

		#region Public Properties

		[XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}

		[XmlAttribute("statusCode")]
		public int StatusCode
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

		[XmlAttribute("retCount")]
		public int retCount
		{
			get
			{
				return _retCount;
			}
		}

		[XmlElement("AccountRet")]
		public IAccountRetList AccountRetList
		{
			get 
			{
				return _accountRetList;
			}
		}

        #endregion // Public Properties

        #region Internal Methods

        internal void ToXml(XmlNode parent)
        { 
			if (_requestID != null)
			{
				XmlAttribute xmlRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				xmlRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(xmlRequestID);
			}

			// statusCode is written unconditionally, as "0" when nothing valid was read.
			XmlAttribute xmlStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			xmlStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(xmlStatusCode);

			if (_statusSeverity != null)
			{
				XmlAttribute xmlStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				xmlStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(xmlStatusSeverity);
			}

			if (_statusMessage != null)
			{
				XmlAttribute xmlStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				xmlStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(xmlStatusMessage);
			}

			// retCount is also written unconditionally, taken from the stored field and not from
			// the list size.
			XmlAttribute xmlretCount = parent.OwnerDocument.CreateAttribute("retCount");
			xmlretCount.Value = _retCount.ToString();
			parent.Attributes.Append(xmlretCount);

			AccountRetList accountRetList = _accountRetList;
			if (accountRetList != null)
			{
				// Unlike the single-record response, each AccountRet element is appended before it
				// is filled, so an entry with nothing set still appears as an empty element. The
				// cast needs every entry to be the concrete AccountRet, which is what Append and
				// FromXml add.
				foreach (IAccountRet value in accountRetList)
				{
					XmlElement xmlAccountRet = parent.OwnerDocument.CreateElement("AccountRet");
					parent.AppendChild(xmlAccountRet);
					((AccountRet)value).ToXml(xmlAccountRet);
				}
			}
		}

		internal static AccountQueryRs FromXml(XmlNode node)
		{
			AccountQueryRs returnObj = new AccountQueryRs(false);

			XmlAttribute xmlRequestID;
			if ( (xmlRequestID = node.Attributes["requestID"]) != null)
			{
				returnObj._requestID = xmlRequestID.Value;
			}
			XmlAttribute xmlStatusCode;
			int intStatusCode;
			// TryParse leaves 0 when statusCode is missing or not an integer.
			if ( ((xmlStatusCode = node.Attributes["statusCode"]) != null)  && int.TryParse(xmlStatusCode.Value, out intStatusCode))
			{
				returnObj._statusCode = intStatusCode;
			}
			XmlAttribute xmlStatusSeverity;
			if ( (xmlStatusSeverity = node.Attributes["statusSeverity"]) != null)
			{
				returnObj._statusSeverity = xmlStatusSeverity.Value;
			}
			XmlAttribute xmlStatusMessage;
			if ( (xmlStatusMessage = node.Attributes["statusMessage"]) != null)
			{
				returnObj._statusMessage = xmlStatusMessage.Value;
			}
			XmlAttribute xmlretCount;
			int intretCount;
			// A missing or non-integer retCount also leaves 0.
			if ( ((xmlretCount = node.Attributes["retCount"]) != null)  && int.TryParse(xmlretCount.Value, out intretCount))
			{
				returnObj._retCount = intretCount;
			}

			XmlNodeList xmlAccountRetList;
			xmlAccountRetList = node.SelectNodes("AccountRet");
			if (xmlAccountRetList != null && xmlAccountRetList.Count > 0)
			{
				returnObj._accountRetList = new AccountRetList(false);
				foreach (XmlNode xml in xmlAccountRetList)
				{
					// Each AccountRet child is parsed on its own and added in document order, so
					// three children give a list of three entries.
					returnObj._accountRetList.Add(AccountRet.FromXml(xml));
				}
			}

            return returnObj;
        }

        #endregion // Internal Methods

    } // AccountQueryRs

} // QbfcNet.QbfcNet13
