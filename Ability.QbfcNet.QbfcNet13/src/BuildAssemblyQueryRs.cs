/*
 * Response object for a build-assembly query. It holds status attributes, the paging counts and
 * the iterator ID as attributes, plus any number of BuildAssemblyRet children gathered into a
 * BuildAssemblyRetList. FromXml reads a response node into a new instance. ToXml writes the same
 * attributes and one BuildAssemblyRet element per list entry. Detail returns the list as a generic
 * IQBBase.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
 
namespace Ability.QbfcNet.QbfcNet13
{
    public class BuildAssemblyQueryRs : IBuildAssemblyQueryRs, IResponse
    {
        private ResponseType _type= new ResponseType(typeof(BuildAssemblyQueryRs));

        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// _retCount and _iteratorRemainingCount stay 0 when their attribute is missing or is not
        /// an integer.
        /// </summary>
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        private BuildAssemblyRetList _buildAssemblyRetList;

        /// <summary>
        /// With init true, an empty result list is created. FromXml passes false, so the list stays
        /// null when the response holds no BuildAssemblyRet.
        /// </summary>
        internal BuildAssemblyQueryRs(bool init)
        {
            if(init)
            {
                _buildAssemblyRetList= new BuildAssemblyRetList(true);
            }
        }


        public IResponseType Type
        {
            get { return _type; }
        }
        /// <summary>
        /// Null after FromXml when the node had no BuildAssemblyRet child, because the list is
        /// created only when at least one child exists.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.BuildAssemblyRetList; }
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
        [XmlAttribute("retCount")]
        public int retCount
        {
            get { return _retCount; }
        }
        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get { return _iteratorRemainingCount; }
        }
        /// <summary>
        /// Kept as the raw attribute string, with no parsing or checking.
        /// </summary>
        [XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get { return _iteratorID; }
        }
        [XmlElement("BuildAssemblyRet")]
        public IBuildAssemblyRetList BuildAssemblyRetList
        {
            get { return _buildAssemblyRetList; }
        }

        /// <summary>
        /// statusCode and the counts are always written, so counts that were never parsed appear
        /// as 0; requestID, statusSeverity, statusMessage and iteratorID only when they are set.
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
            XmlAttribute retCount=  parent.OwnerDocument.CreateAttribute("retCount");
            retCount.Value=_retCount.ToString();
            parent.Attributes.Append(retCount);
            XmlAttribute iteratorRemainingCount=  parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            iteratorRemainingCount.Value=_iteratorRemainingCount.ToString();
            parent.Attributes.Append(iteratorRemainingCount);
            XmlAttribute iteratorID=  parent.OwnerDocument.CreateAttribute("iteratorID");
            if(_iteratorID!=null)
            {
                iteratorID.Value=_iteratorID;
                parent.Attributes.Append(iteratorID);
            }
            // Here each result element is attached to parent before child.ToXml fills it, so an
            // entry that writes nothing still leaves an empty BuildAssemblyRet element. The
            // foreach casts every entry to BuildAssemblyRet, so an entry of any other
            // IBuildAssemblyRet type throws InvalidCastException.
            BuildAssemblyRetList _BuildAssemblyRetList= _buildAssemblyRetList;
            if (_BuildAssemblyRetList != null)
            {
                foreach (BuildAssemblyRet child in _BuildAssemblyRetList)
                {
                    XmlElement _BuildAssemblyRetList1Item = parent.OwnerDocument.CreateElement("BuildAssemblyRet");
                    parent.AppendChild(_BuildAssemblyRetList1Item);
                    child.ToXml(_BuildAssemblyRetList1Item);
                }
            }
        } 

        /// <summary>
        /// Every attribute is optional. A string field whose attribute is missing stays null, and a
        /// count stays 0.
        /// </summary>
        internal static BuildAssemblyQueryRs FromXml(XmlNode node)
        {
            BuildAssemblyQueryRs val=new BuildAssemblyQueryRs(false);
            XmlAttribute requestIDX=node.Attributes["requestID"];
            if(requestIDX!=null)
            {
                val._requestID = requestIDX.Value;
            }
            XmlAttribute statusCodeX=node.Attributes["statusCode"];
            int out_statusCode;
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
            XmlAttribute retCountX=node.Attributes["retCount"];
            int out_retCount;
            // For example, retCount="3" sets _retCount to 3, while retCount="" fails TryParse and
            // leaves it at 0.
            if(retCountX!=null && int.TryParse(retCountX.Value, out out_retCount))
            {
                val._retCount = out_retCount;
            }
            XmlAttribute iteratorRemainingCountX=node.Attributes["iteratorRemainingCount"];
            int out_iteratorRemainingCount;
            if(iteratorRemainingCountX!=null && int.TryParse(iteratorRemainingCountX.Value, out out_iteratorRemainingCount))
            {
                val._iteratorRemainingCount = out_iteratorRemainingCount;
            }
            XmlAttribute iteratorIDX=node.Attributes["iteratorID"];
            if(iteratorIDX!=null)
            {
                val._iteratorID = iteratorIDX.Value;
            }
            // Each direct BuildAssemblyRet child is parsed in document order, so three children
            // give three entries. The number read is never compared with retCount.
            XmlNodeList _BuildAssemblyRetList=node.SelectNodes("BuildAssemblyRet");
            if ( _BuildAssemblyRetList != null && _BuildAssemblyRetList.Count > 0)
            {
                val._buildAssemblyRetList = new BuildAssemblyRetList(false);
                foreach (XmlNode _BuildAssemblyRetList1 in _BuildAssemblyRetList)
                {
                    val._buildAssemblyRetList.Add(BuildAssemblyRet.FromXml(_BuildAssemblyRetList1));
                }
            }
            return val;
        }
    }
}
