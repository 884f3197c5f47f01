using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
#if QBFC_REPEAT // repeat of the interfaces in IItemNonInventoryMod-IItemNonInventoryRet.cs: left out of the build
	public interface IItemNonInventoryModRs : IResponse
	{

		/// <summary>This object provides native access to the QuickBooks object as it is represented in the QuickBooks Foundation Class classes (QBFC).</summary>
		new IResponseType Type{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks if you specified a requestID in the RequestMsgSet. You can specify the requestID using the AppendxxxxRq() call.</summary>
		string RequestID{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing state. QuickBooks does not provide this property: if it is not present in the XML the property returns 0.</summary>
		int StatusCode{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates a Status severity level from an xxxxRs message.</summary>
		string StatusSeverity{ get; }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing results.</summary>
		string StatusMessage{ get; }
        #region properties
        [XmlElement("ItemNonInventoryRet")]
        IItemNonInventoryRet ItemNonInventoryRet{ get; }

        [XmlElement("ErrorRecovery")]
        IErrorRecovery ErrorRecovery{ get; }
        #endregion
	}
#endif

	/// <summary>
	/// Reply to a non-inventory item change. It carries status attributes and at most one returned
	/// item.
	/// </summary>
	public class ItemNonInventoryModRs : IItemNonInventoryModRs
	{
		/// <summary>
		/// With init false, every field stays null until FromXml assigns it, and StatusCode stays
		/// 0.
		/// </summary>
		internal ItemNonInventoryModRs(bool init)
		{
			if(init == false)
				return;
			_itemNonInventoryRet = new ItemNonInventoryRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		public IResponseType Type{ get { return this._type; } }

        /// <summary>
		/// For future use. No 'get' value here. 
		/// </summary>
		/// <exception cref="NotImplementedException">Attempted to get the value of iteratorID. Iterators are not supported for this response</exception>
		public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

		/// <summary>
		/// For future use. No 'get' value here. 
		/// </summary>
		/// <exception cref="NotImplementedException">Attempted to get the value of iteratorRemainingCount. Iterators are not supported for this response</exception>
		public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

		/// <summary>
		/// For future use. No 'get' value here. 
		/// </summary>
		/// <exception cref="NotImplementedException">Attempted to get the value of retCount. Not supported for this response</exception>
		public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }

		/// <summary>
		/// Exposes the returned item through the common base interface; it is null when the reply
		/// held no item.
		/// </summary>
		public IQBBase Detail { get { return (this.ItemNonInventoryRet as IQBBase); } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks if you specified a requestID in the RequestMsgSet. You can specify the requestID using the AppendxxxxRq() call.</summary>
		[XmlAttribute("requestID")]
		public string RequestID{ get { return this._requestID; } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing state. QuickBooks does not provide this property: if it is not present in the XML the property returns 0.</summary>
		[XmlAttribute("statusCode")]
		public int StatusCode{ get { return this._statusCode; } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates a Status severity level from an xxxxRs message.</summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity{ get { return this._statusSeverity; } }

		/// <summary>This value is returned in an xxxxRs message from QuickBooks. Communicates the QuickBooks processing results.</summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage{ get { return this._statusMessage; } }
        #region properties
        [XmlElement("ItemNonInventoryRet")]
        public IItemNonInventoryRet ItemNonInventoryRet{ get { return this._itemNonInventoryRet; }}

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery{ get { return this._errorRecovery; }}
        #endregion
		#region methods
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(this._requestID != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
				attribute.Value = this._requestID.ToString();
				parent.Attributes.Append(attribute);
			}
			{
				// A missing or unparsed status code is written as "0".
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusCode");
				attribute.Value = this._statusCode.ToString();
				parent.Attributes.Append(attribute);
			}
			if(this._statusSeverity != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attribute.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(attribute);
			}
			if(this._statusMessage != null)
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				attribute.Value = this._statusMessage.ToString();
				parent.Attributes.Append(attribute);
			}
			ItemNonInventoryRet itemNonInventoryRet = this._itemNonInventoryRet;
			if(itemNonInventoryRet != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ItemNonInventoryRet");
				itemNonInventoryRet.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
			ErrorRecovery errorRecovery = this._errorRecovery;
			if(errorRecovery != null)
			{
				XmlElement dataElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(dataElement);
				if(dataElement.HasChildNodes)
					parent.AppendChild(dataElement);
			}
		}

		internal static ItemNonInventoryModRs FromXml(XmlNode node)
		{
			ItemNonInventoryModRs val = new ItemNonInventoryModRs(false);
			{
				XmlAttribute attribute = node.Attributes["requestID"];
				if(attribute != null)
					val._requestID = attribute.Value;
			}
			{
				XmlAttribute attribute = node.Attributes["statusCode"];
				XmlNode data;
				// If the attribute is missing or not a valid integer, the status code stays 0 with
				// no error, so 0 can also mean unparsable.
				if(attribute != null && int.TryParse((string)(data = attribute).Value, out int dataValue)) 
					val._statusCode = dataValue;
			}
			{
				XmlAttribute attribute = node.Attributes["statusSeverity"];
				if(attribute != null)
					val._statusSeverity = attribute.Value;
			}
			{
				XmlAttribute attribute = node.Attributes["statusMessage"];
				if(attribute != null)
					val._statusMessage = attribute.Value;
			}
			// Only the first ItemNonInventoryRet child is read; a change reply is treated as
			// holding a single item.
			XmlElement dataElement = node["ItemNonInventoryRet"];
			XmlNode data2 = dataElement;
			if(dataElement != null)
			{
				val._itemNonInventoryRet = Zenlenix.QbfcNet.QbfcNet13.ItemNonInventoryRet.FromXml(data2);
			}
			XmlElement dataElement2 = node["ErrorRecovery"];
			XmlNode data3 = dataElement2;
			if(dataElement2 != null)
			{
				val._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(data3);
			}
			return val;
		}
		#endregion

		#region fields
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ItemNonInventoryRet _itemNonInventoryRet;
		private ErrorRecovery _errorRecovery;

		private ResponseType _type = new ResponseType(typeof(ItemNonInventoryModRs));
		#endregion
	}
}
