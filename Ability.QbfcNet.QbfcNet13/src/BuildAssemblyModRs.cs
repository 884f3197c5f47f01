/*
 * Response object for a build-assembly modify request. It carries status attributes, an optional
 * BuildAssemblyRet holding the returned transaction, and an optional ErrorRecovery element.
 * FromXml reads the attributes and these two child elements from a response node, and ToXml writes
 * them back in the same shape. The iterator and count members of IResponse throw
 * NotImplementedException when read, so code handling a general IResponse must not read them on
 * this type. Detail returns the same BuildAssemblyRet as a generic IQBBase.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
 
namespace Ability.QbfcNet.QbfcNet13
{
    public class BuildAssemblyModRs : IBuildAssemblyModRs, IResponse
    {
        private ResponseType _type= new ResponseType(typeof(BuildAssemblyModRs));

        private string _requestID;
        /// <summary>
        /// Stays 0 when FromXml finds no statusCode attribute or finds text that does not parse as
        /// an int.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private  BuildAssemblyRet _buildAssemblyRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// With init true, an empty BuildAssemblyRet and ErrorRecovery are created. FromXml passes
        /// false, so children missing from the XML stay null.
        /// </summary>
        internal BuildAssemblyModRs(bool init)
        {
            if(init)
            {
                _buildAssemblyRet= new BuildAssemblyRet(true);
                _errorRecovery= new ErrorRecovery(true);
            }
        }


        public IResponseType Type
        {
            get { return _type; }
        }
        /// <summary>
        /// Reading iteratorID, iteratorRemainingCount or retCount on this type always throws
        /// NotImplementedException.
        /// </summary>
        public string iteratorID
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }
        public int iteratorRemainingCount
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }
		public int retCount
		{
			get{throw new NotImplementedException("retCount is not supported for this response");}
		}
        /// <summary>
        /// Same object as BuildAssemblyRet, so it is null when the parsed response had no such
        /// child.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.BuildAssemblyRet; }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }
        [XmlElement("BuildAssemblyRet")]
        public IBuildAssemblyRet BuildAssemblyRet
        {
            get { return _buildAssemblyRet; }
        }
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }

        /// <summary>
        /// Each attribute is created up front but appended only when its string field is non-null.
        /// statusCode is always written, so a code that was never parsed appears as 0.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            XmlAttribute requestID=  parent.OwnerDocument.CreateAttribute("requestID");
            if(_requestID!=null)
            {
                requestID.Value=_requestID;
                parent.Attributes.Append(requestID);
            }
            XmlAttribute statusCode=  parent.OwnerDocument.CreateAttribute("statusCode");
            statusCode.Value=_statusCode.ToString();
            parent.Attributes.Append(statusCode);
            XmlAttribute statusSeverity=  parent.OwnerDocument.CreateAttribute("statusSeverity");
            if(_statusSeverity!=null)
            {
                statusSeverity.Value=_statusSeverity;
                parent.Attributes.Append(statusSeverity);
            }
            XmlAttribute statusMessage=  parent.OwnerDocument.CreateAttribute("statusMessage");
            if(_statusMessage!=null)
            {
                statusMessage.Value=_statusMessage;
                parent.Attributes.Append(statusMessage);
            }
            // Each child object is serialized into a detached element, which is attached only if
            // it gained children. An empty result or recovery block therefore writes no tag.
            BuildAssemblyRet _BuildAssemblyRet= _buildAssemblyRet;
            if (_BuildAssemblyRet != null)
            {
                XmlElement _BuildAssemblyRetX= parent.OwnerDocument.CreateElement("BuildAssemblyRet");
                _BuildAssemblyRet.ToXml(_BuildAssemblyRetX);
                if(_BuildAssemblyRetX.HasChildNodes)
                {
                    parent.AppendChild(_BuildAssemblyRetX);
                }
            }
            ErrorRecovery _ErrorRecovery= _errorRecovery;
            if (_ErrorRecovery != null)
            {
                XmlElement _ErrorRecoveryX= parent.OwnerDocument.CreateElement("ErrorRecovery");
                _ErrorRecovery.ToXml(_ErrorRecoveryX);
                if(_ErrorRecoveryX.HasChildNodes)
                {
                    parent.AppendChild(_ErrorRecoveryX);
                }
            }
        }

        /// <summary>
        /// node.Attributes is used without a null check, and XmlNode.Attributes is null for nodes
        /// that are not elements, so node must be an element.
        /// </summary>
        internal static BuildAssemblyModRs FromXml(XmlNode node)
        {
            BuildAssemblyModRs val=new BuildAssemblyModRs(false);
            XmlAttribute requestIDX=node.Attributes["requestID"];
            if(requestIDX!=null)
            {
                val._requestID = requestIDX.Value;
            }
            XmlAttribute statusCodeX=node.Attributes["statusCode"];
            int out_statusCode;
            // TryParse stops a malformed value such as "abc" from throwing. The field then stays
            // 0, the same as when the attribute is missing.
            if(statusCodeX!=null && int.TryParse(statusCodeX.Value, out out_statusCode))
            {
                val._statusCode = out_statusCode;
            }
            XmlAttribute statusSeverityX=node.Attributes["statusSeverity"];
            if(statusSeverityX!=null)
            {
                val._statusSeverity = statusSeverityX.Value;
            }
            XmlAttribute statusMessageX=node.Attributes["statusMessage"];
            if(statusMessageX!=null)
            {
                val._statusMessage = statusMessageX.Value;
            }
            // node[name] returns only the first BuildAssemblyRet child, so any later ones are
            // ignored here.
            XmlElement BuildAssemblyRetX = node["BuildAssemblyRet"];
            if (BuildAssemblyRetX != null)
            {
                val._buildAssemblyRet = Ability.QbfcNet.QbfcNet13.BuildAssemblyRet.FromXml(BuildAssemblyRetX);
            }
            XmlElement ErrorRecoveryX = node["ErrorRecovery"];
            if (ErrorRecoveryX != null)
            {
                val._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryX);
            }
            return val;
        }
    }
}
