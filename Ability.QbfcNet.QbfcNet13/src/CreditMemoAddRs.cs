/*
 * Holds the outcome of one credit-memo add request, namely its status attributes, the returned
 * credit memo and any error-recovery data, and converts it to and from XML. FromXml starts from an
 * instance whose two child objects are null and fills in only what the input carries. ToXml writes
 * the status attributes first and then each child element that has content. Detail exposes the
 * returned credit memo through the generic response interface, while the iterator and count
 * members throw NotImplementedException on every read.
 */
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {

	/// <summary>
	/// Response wrapper class for CreditMemoAddRs
	/// </summary>
	public class CreditMemoAddRs : ICreditMemoAddRs, IResponse {
	private string _requestID;
	
		/// <summary>
		/// An int, so unlike the string attributes it has no absent state; after ToXml a missing
		/// status cannot be told apart from a real 0.
		/// </summary>
		private int _statusCode;
	
		private string _statusSeverity;
	
		private string _statusMessage;
	
		private CreditMemoRet _creditMemoRet;
	
		private ErrorRecovery _errorRecovery;
	
		private ResponseType _type = new ResponseType(typeof(CreditMemoAddRs));
	
		
		/// <summary>
		/// init true creates empty CreditMemoRet and ErrorRecovery objects; init false, used by
		/// FromXml, leaves both null so that absent elements stay absent.
		/// </summary>
		internal CreditMemoAddRs(bool init) {
			if(!init) return;
			_creditMemoRet = new CreditMemoRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		
		/// <summary>
		/// Type Information
		/// </summary>
		public IResponseType Type {
			get {
				return _type;
			}
		}
		
		/// <summary>
		/// Iterator Information [not supported]
		/// </summary>
		public string iteratorID {
			// Reading any of these three members throws NotImplementedException, so generic code
			// that walks responses must not touch them for this type.
			get {
				throw new System.NotImplementedException("Iterators are not supported for this response");
			}
		}

		/// <summary>
		/// Iterator Information [not supported]
		/// </summary>
		public int iteratorRemainingCount {
			get {
				throw new System.NotImplementedException("Iterators are not supported for this response");
			}
		}

		/// <summary>
		/// retCount Information [not supported]
		/// </summary>
		public int retCount {
			get {
				throw new System.NotImplementedException("retCount is not supported for this response");
			}
		}
		
		/// <summary>
		/// Returns the same object as CreditMemoRet, which is null when a parsed response had no
		/// CreditMemoRet element.
		/// </summary>
		public IQBBase Detail {
			get {
				return this.CreditMemoRet;
			}
		}
		
	/// <summary>
	/// Attribute for requestID
	/// </summary>
	[XmlAttribute(@"requestID")]
	public string RequestID {
		get { return _requestID; }
	}
	
	/// <summary>
	/// Attribute for statusCode
	/// </summary>
	[XmlAttribute(@"statusCode")]
	public int StatusCode {
		get { return _statusCode; }
	}
	
	/// <summary>
	/// Attribute for statusSeverity
	/// </summary>
	[XmlAttribute(@"statusSeverity")]
	public string StatusSeverity {
		get { return _statusSeverity; }
	}
	
	/// <summary>
	/// Attribute for statusMessage
	/// </summary>
	[XmlAttribute(@"statusMessage")]
	public string StatusMessage {
		get { return _statusMessage; }
	}
	
		[XmlElement(@"CreditMemoRet")]
	public ICreditMemoRet CreditMemoRet {
		get { return _creditMemoRet; }
	}
	
		[XmlElement(@"ErrorRecovery")]
	public IErrorRecovery ErrorRecovery {
		get { return _errorRecovery; }
	}
	
		/// <summary>
		/// The statusCode attribute is written every time. Each of the three string attributes is
		/// written only when its field is not null, as FromXml leaves it when the attribute is absent.
		/// </summary>
		internal void ToXml(XmlNode parent){

			if(_requestID!=null){
				XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute(@"requestID");
				requestIDAttrib.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttrib);
			}

			XmlAttribute statusCodeAttrib = parent.OwnerDocument.CreateAttribute(@"statusCode");
			statusCodeAttrib.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttrib);

			if(_statusSeverity!=null){
				XmlAttribute statusSeverityAttrib = parent.OwnerDocument.CreateAttribute(@"statusSeverity");
				statusSeverityAttrib.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttrib);
			}

			if(_statusMessage!=null){
				XmlAttribute statusMessageAttrib = parent.OwnerDocument.CreateAttribute(@"statusMessage");
				statusMessageAttrib.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttrib);
			}

			CreditMemoRet creditMemoRet = _creditMemoRet;
			if(creditMemoRet!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"CreditMemoRet");
				creditMemoRet.ToXml(wrapper);
				// A child that writes no child nodes into its wrapper is dropped instead of
				// leaving an empty element; the same check applies to ErrorRecovery below.
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			ErrorRecovery errorRecovery = _errorRecovery;
			if(errorRecovery!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ErrorRecovery");
				errorRecovery.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		}
		
		internal static CreditMemoAddRs FromXml(XmlNode node){
			// Starts with both children null and the status fields at their defaults, then copies
			// only the attributes and elements present; node[name] takes the first matching child
			// element.
			CreditMemoAddRs r = new CreditMemoAddRs(false);

			XmlAttribute attrib;
			if((attrib = node.Attributes[@"requestID"])!=null) r._requestID = attrib.Value;
			XmlAttribute statusCodeAttrib;
			int statusCodeAttribTemp;
			// TryParse keeps a bad value from throwing: statusCode="3100" stores 3100, while "abc"
			// or a missing attribute leaves the default 0.
			if((statusCodeAttrib = node.Attributes[@"statusCode"])!=null && int.TryParse(statusCodeAttrib.Value, out statusCodeAttribTemp)){
				r._statusCode = statusCodeAttribTemp;
			}
			XmlAttribute statusSeverityAttrib;
			if((statusSeverityAttrib = node.Attributes[@"statusSeverity"])!=null) r._statusSeverity = statusSeverityAttrib.Value;
			XmlAttribute statusMessageAttrib;
			if((statusMessageAttrib = node.Attributes[@"statusMessage"])!=null) r._statusMessage = statusMessageAttrib.Value;
			XmlNode CreditMemoRetNode = node[@"CreditMemoRet"];
			// The namespace-qualified name is needed because, inside this class, CreditMemoRet
			// alone names the property, whose type is the interface; the same holds for
			// ErrorRecovery below.
			if(CreditMemoRetNode!=null) r._creditMemoRet = Ability.QbfcNet.QbfcNet13.CreditMemoRet.FromXml(CreditMemoRetNode);
			XmlNode ErrorRecoveryNode = node[@"ErrorRecovery"];
			if(ErrorRecoveryNode!=null) r._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryNode);
			return r;		
		}
	}
}
