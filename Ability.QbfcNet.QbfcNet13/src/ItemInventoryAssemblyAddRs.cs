/*
 * Holds one response carrying four status attributes, a returned item record and an error-recovery
 * record, and converts it to and from XML. FromXml reads the attributes and whichever of the two
 * child elements are present. ToXml writes all four attributes every time, and each child element
 * only when it has content. The iterator and count members required by the response interface
 * throw, since this response carries no such data.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
	#region ItemInventoryAssemblyAddRs
	
	/// <summary>
	/// Values are read-only from outside. In the code here, the status fields are set only by
	/// FromXml.
	/// </summary>
	public class ItemInventoryAssemblyAddRs
		: IItemInventoryAssemblyAddRs, IResponse
	{
		private	String				 _requestID;
		/// <summary>
		/// Defaults to 0 and keeps that value when the attribute is missing or not an integer.
		/// </summary>
		private	int				 _statusCode;
		private	String				 _statusSeverity;
		private	String				 _statusMessage;private ItemInventoryAssemblyRet				_itemInventoryAssemblyRet;
		

		private ErrorRecovery		_errorRecovery;
		
		private ResponseType _type = new ResponseType(typeof(ItemInventoryAssemblyAddRs));

		
		/// <summary>
		/// init true gives non-null, empty nested records. FromXml passes false so that they stay
		/// null unless their elements exist.
		/// </summary>
		internal ItemInventoryAssemblyAddRs(bool init)
		{
			if (!init)
				return;
			
			_itemInventoryAssemblyRet					= new ItemInventoryAssemblyRet(true);
			_errorRecovery					= new ErrorRecovery(true);
		}
		
		public IResponseType Type 
		{ 
			get 
			{ 
				return _type;
				 
			} 
		}

		/// <summary>
		/// This property and the two below always throw NotImplementedException, so generic
		/// response-handling code must not read them on this type.
		/// </summary>
		public String iteratorID 
		{ 
			get 
			{
				throw new NotImplementedException("Iterators are not supported for this response"); 
			} 
		}

		public int iteratorRemainingCount 
		{ 
			get 
			{
				throw new NotImplementedException("Iterators are not supported for this response"); 
			} 
		}
		public int retCount 
		{ 
			get 
			{ 
				throw new NotImplementedException("retCount is not supported for this response"); 
			} 
		}

		/// <summary>
		/// Returns the parsed item record, or null when FromXml found no ItemInventoryAssemblyRet
		/// element.
		/// </summary>
		public IQBBase Detail
		{
			get { return ItemInventoryAssemblyRet; }
		}
		
		[XmlAttribute("requestID")]
		public String RequestID { get { return _requestID; } }
		
		[XmlAttribute("statusCode")]
		public int  StatusCode { get { return _statusCode; } }
		
		[XmlAttribute("statusSeverity")]
		public String StatusSeverity { get { return _statusSeverity; } }
		
		[XmlAttribute("statusMessage")]
		public String StatusMessage { get { return _statusMessage; } }[XmlElement("ItemInventoryAssemblyRet")]
		public IItemInventoryAssemblyRet 				ItemInventoryAssemblyRet 				{ get { return _itemInventoryAssemblyRet; } }
		

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery 		ErrorRecovery 			{ get { return _errorRecovery; } }
		
		
		/// <summary>
		/// The four status attributes are appended even when their fields were never set.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			
			XmlAttribute attribrequestID = parent.OwnerDocument.CreateAttribute("requestID");
			attribrequestID.Value = _requestID;
			parent.Attributes.Append(attribrequestID);
			XmlAttribute attribstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			// String concatenation turns the int into text, so 3100 is written as 3100. For the
			// two string fields below, it turns null into an empty attribute value.
			attribstatusCode.Value = ""+_statusCode;
			parent.Attributes.Append(attribstatusCode);
			XmlAttribute attribstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
			attribstatusSeverity.Value = ""+_statusSeverity;
			parent.Attributes.Append(attribstatusSeverity);
			XmlAttribute attribstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
			attribstatusMessage.Value = ""+_statusMessage;
			parent.Attributes.Append(attribstatusMessage);
			// Nested records are filled first and kept only if their ToXml added children.
			if ( _itemInventoryAssemblyRet != null )
			{
				XmlElement nodeitemInventoryAssemblyRet = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRet");
				_itemInventoryAssemblyRet.ToXml(nodeitemInventoryAssemblyRet);
				if(nodeitemInventoryAssemblyRet.HasChildNodes)
					parent.AppendChild(nodeitemInventoryAssemblyRet);
			}

			if ( _errorRecovery != null )
			{
				XmlElement nodeerrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(nodeerrorRecovery);
				if(nodeerrorRecovery.HasChildNodes)
					parent.AppendChild(nodeerrorRecovery);
			}
		}

		internal static ItemInventoryAssemblyAddRs FromXml(XmlNode node)
		{
			ItemInventoryAssemblyAddRs obj = new ItemInventoryAssemblyAddRs(false);
			#pragma warning disable 168
			XmlAttribute attrrequestID	= node.Attributes["requestID"];
			if (attrrequestID != null)
				obj._requestID = attrrequestID.Value;
			XmlAttribute attrstatusCode = node.Attributes["statusCode"];
			// TryParse keeps bad input from throwing. A statusCode of 500 sets 500, while a
			// non-numeric value leaves the field at 0.
			int intstatusCode;
			if (attrstatusCode != null &&  Int32.TryParse(attrstatusCode.Value, out intstatusCode))
				obj._statusCode = intstatusCode;
			XmlAttribute attrstatusSeverity	= node.Attributes["statusSeverity"];
			if (attrstatusSeverity != null)
				obj._statusSeverity = attrstatusSeverity.Value;
			XmlAttribute attrstatusMessage	= node.Attributes["statusMessage"];
			if (attrstatusMessage != null)
				obj._statusMessage = attrstatusMessage.Value;
			// Only the first ItemInventoryAssemblyRet child is parsed, and any further ones are
			// ignored. The same holds for ErrorRecovery below.
			XmlNode nodeitemInventoryAssemblyRet	= node["ItemInventoryAssemblyRet"];
			if ( nodeitemInventoryAssemblyRet != null )
				obj._itemInventoryAssemblyRet	 = Ability.QbfcNet.QbfcNet13.ItemInventoryAssemblyRet.FromXml(nodeitemInventoryAssemblyRet);

			XmlNode nodeerrorRecovery	= node["ErrorRecovery"];
			if ( nodeerrorRecovery != null )
				obj._errorRecovery		 = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(nodeerrorRecovery);

			#pragma warning restore 168
			return obj;
		}
	}
	#endregion
}
