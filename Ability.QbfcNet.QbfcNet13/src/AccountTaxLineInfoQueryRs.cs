/*
 * Carries the response to an account tax line info query: the status attributes and any number of
 * AccountTaxLineInfoRet records held in AccountTaxLineInfoRetList. FromXml reads the attributes
 * that are present, parses statusCode with TryParse, and turns each AccountTaxLineInfoRet child
 * into a list entry. ToXml writes the attributes and then one element per entry. Detail returns
 * the list, while iteratorID, iteratorRemainingCount and retCount throw NotImplementedException.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountTaxLineInfoQueryRs: IAccountTaxLineInfoQueryRs, IResponse
    {
		#region Private members 

		private ResponseType _type = new ResponseType(typeof(AccountTaxLineInfoQueryRs));

		private string _requestID;

		/// <summary>
		/// Stays 0 when statusCode is missing or cannot be parsed.
		/// </summary>
		private int _statusCode;

		private string _statusSeverity;

		private string _statusMessage;

		private AccountTaxLineInfoRetList _accountTaxLineInfoRetList;

		#endregion

		internal AccountTaxLineInfoQueryRs(bool init)
		{
			if (!init)
				return;

			// init false, used by FromXml, leaves the list null when no AccountTaxLineInfoRet
			// elements are present.
			_accountTaxLineInfoRetList = new AccountTaxLineInfoRetList(true);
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
		/// This response keeps no retCount field, so the property throws instead of counting the
		/// list entries.
		/// </summary>
		public int retCount
		{
			get {
				throw new NotImplementedException("retCount is not supported for this response");
			}
		}

		/// <summary>
		/// Returns the list of records, which may be null after parsing a response without any
		/// records.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.AccountTaxLineInfoRetList; }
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

		[XmlElement("AccountTaxLineInfoRet")]
		public IAccountTaxLineInfoRetList AccountTaxLineInfoRetList
		{
			get 
			{
				return _accountTaxLineInfoRetList;
			}
		}

        #endregion // Public Properties

        #region Internal Methods

        /// <summary>
        /// A null requestID, statusSeverity or statusMessage is left out. Every list item
        /// must be the concrete AccountTaxLineInfoRet for the cast to succeed.
        /// </summary>
        internal void ToXml(XmlNode parent)
        { 
			if (_requestID != null)
			{
				XmlAttribute xmlRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				xmlRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(xmlRequestID);
			}

			// statusCode has no null state, so it is always written, as "0" when none was read.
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

			AccountTaxLineInfoRetList accountTaxLineInfoRetList = _accountTaxLineInfoRetList;
			if (accountTaxLineInfoRetList != null)
			{
				// Each element is attached before it is filled, so an entry with nothing set still
				// appears as an empty element. Entries keep their list order.
				foreach (IAccountTaxLineInfoRet value in accountTaxLineInfoRetList)
				{
					XmlElement xmlAccountTaxLineInfoRet = parent.OwnerDocument.CreateElement("AccountTaxLineInfoRet");
					parent.AppendChild(xmlAccountTaxLineInfoRet);
					((AccountTaxLineInfoRet)value).ToXml(xmlAccountTaxLineInfoRet);
				}
			}
		}

		internal static AccountTaxLineInfoQueryRs FromXml(XmlNode node)
		{
			AccountTaxLineInfoQueryRs returnObj = new AccountTaxLineInfoQueryRs(false);

			XmlAttribute xmlRequestID;
			if ( (xmlRequestID = node.Attributes["requestID"]) != null)
			{
				returnObj._requestID = xmlRequestID.Value;
			}
			XmlAttribute xmlStatusCode;
			int intStatusCode;
			// "0" or "-1" parse normally, while text that is not an integer leaves the default 0
			// without throwing.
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

			XmlNodeList xmlAccountTaxLineInfoRetList;
			xmlAccountTaxLineInfoRetList = node.SelectNodes("AccountTaxLineInfoRet");
			// SelectNodes with a bare name matches direct children only. With no matches the list
			// stays null, and ToXml then writes no entries.
			if (xmlAccountTaxLineInfoRetList != null && xmlAccountTaxLineInfoRetList.Count > 0)
			{
				returnObj._accountTaxLineInfoRetList = new AccountTaxLineInfoRetList(false);
				foreach (XmlNode xml in xmlAccountTaxLineInfoRetList)
				{
					// Each child is parsed independently and appended in document order.
					returnObj._accountTaxLineInfoRetList.Add(AccountTaxLineInfoRet.FromXml(xml));
				}
			}

            return returnObj;
        }

        #endregion // Internal Methods

    } // AccountTaxLineInfoQueryRs

} // QbfcNet.QbfcNet13
