/*
 * Holds the response to an assembly build request: status attributes, the resulting build record
 * and an error recovery block, with XML conversion in both directions. FromXml starts from an
 * object with both blocks null and fills only those present. ToXml writes the attributes onto the
 * given node and then appends the blocks. Detail exposes the build record; the error recovery
 * block is reachable only through ErrorRecovery. Iterator and count members are not available and
 * throw.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BuildAssemblyAddRs : IBuildAssemblyAddRs, IResponse
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private BuildAssemblyRet _buildAssemblyRet;
		private ErrorRecovery _errorRecovery;

		private ResponseType _type = new ResponseType(typeof(BuildAssemblyAddRs));

		/// <summary>
		/// init true pre-creates both blocks. false, as FromXml uses it, leaves them null unless
		/// the XML supplies them.
		/// </summary>
		internal BuildAssemblyAddRs(bool init)
		{
			if (!init) return;
			_buildAssemblyRet = new BuildAssemblyRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type { get { return _type; } }
		/// <summary>
		/// Each of these three getters always throws NotImplementedException.
		/// </summary>
		public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
		public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
		public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }
    /// <summary>
    /// Detail is null when a parsed response lacked BuildAssemblyRet, even if ErrorRecovery was
    /// present.
    /// </summary>
    public IQBBase Detail { get { return BuildAssemblyRet; } }

		[XmlAttribute("requestID")]
		public string RequestID { get{ return _requestID; } }
		[XmlAttribute("statusCode")]
		public int StatusCode { get{ return _statusCode; } }
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get{ return _statusSeverity; } }
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get{ return _statusMessage; } }
		[XmlElement("BuildAssemblyRet")]
		public IBuildAssemblyRet BuildAssemblyRet { get{ return _buildAssemblyRet; } }
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get{ return _errorRecovery; } }

		/// <summary>
		/// A null string attribute is left out. Child blocks are written in a fixed order, build
		/// record first, and each is kept only if it produced content.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_requestID != null)
			{
				System.Xml.XmlAttribute RequestIDAttr= parent.OwnerDocument.CreateAttribute("requestID");
				RequestIDAttr.Value=_requestID.ToString();
				parent.Attributes.Append(RequestIDAttr);
			}
			// statusCode has no null check because it is an int, so a value of 0 is still written
			// as statusCode="0".
			System.Xml.XmlAttribute StatusCodeAttr= parent.OwnerDocument.CreateAttribute("statusCode");
			StatusCodeAttr.Value=_statusCode.ToString();
			parent.Attributes.Append(StatusCodeAttr);
			if (_statusSeverity != null)
			{
				System.Xml.XmlAttribute StatusSeverityAttr= parent.OwnerDocument.CreateAttribute("statusSeverity");
				StatusSeverityAttr.Value=_statusSeverity.ToString();
				parent.Attributes.Append(StatusSeverityAttr);
			}
			if (_statusMessage != null)
			{
				System.Xml.XmlAttribute StatusMessageAttr= parent.OwnerDocument.CreateAttribute("statusMessage");
				StatusMessageAttr.Value=_statusMessage.ToString();
				parent.Attributes.Append(StatusMessageAttr);
			}
			if (_buildAssemblyRet!=null)
			{
				XmlElement parentElement = parent.OwnerDocument.CreateElement("BuildAssemblyRet");
				_buildAssemblyRet.ToXml(parentElement);
				if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
			}
			if (_errorRecovery!=null)
			{
				XmlElement parentElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(parentElement);
				if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
			}
		}

		internal static BuildAssemblyAddRs FromXml(System.Xml.XmlNode node)
		{
			BuildAssemblyAddRs r = new BuildAssemblyAddRs(false);

			System.Xml.XmlAttribute RequestIDAttr=node.Attributes["requestID"];
			if (RequestIDAttr!=null) {r._requestID= RequestIDAttr.Value;}
			// An absent or unparseable statusCode keeps the default 0. For example,
			// statusCode="500" gives 500, while statusCode="" gives 0.
			System.Xml.XmlAttribute StatusCodeAttr=node.Attributes["statusCode"];
			int _statusCodeVal;
			if (StatusCodeAttr!=null && int.TryParse(StatusCodeAttr.Value,out _statusCodeVal)) {r._statusCode = _statusCodeVal;}
			System.Xml.XmlAttribute StatusSeverityAttr=node.Attributes["statusSeverity"];
			if (StatusSeverityAttr!=null) {r._statusSeverity= StatusSeverityAttr.Value;}
			System.Xml.XmlAttribute StatusMessageAttr=node.Attributes["statusMessage"];
			if (StatusMessageAttr!=null) {r._statusMessage= StatusMessageAttr.Value;}

			// Only the first BuildAssemblyRet and the first ErrorRecovery child elements are read,
			// and each is parsed by its own type's FromXml.
			XmlElement BuildAssemblyRet=node["BuildAssemblyRet"];
			if (BuildAssemblyRet!=null)  {r._buildAssemblyRet = Ability.QbfcNet.QbfcNet13.BuildAssemblyRet.FromXml(BuildAssemblyRet);}
			XmlElement ErrorRecovery=node["ErrorRecovery"];
			if (ErrorRecovery!=null)  {r._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecovery);}

			return r;
		}
	}
}
