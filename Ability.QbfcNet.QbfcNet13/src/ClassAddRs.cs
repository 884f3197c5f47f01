/*
 * Holds the response to a class add request and converts it to and from XML. FromXml copies the
 * requestID, statusCode, statusSeverity and statusMessage attributes. It parses single ClassRet
 * and ErrorRecovery children through their own FromXml. ToXml writes the attributes back, then
 * ClassRet, then ErrorRecovery. Detail exposes the ClassRet, and reading iteratorID,
 * iteratorRemainingCount or retCount throws NotImplementedException.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ClassAddRs: IClassAddRs
	{
		#region privatedata
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		ClassRet _classRet;
		ErrorRecovery _errorRecovery;
		ResponseType _type = new ResponseType(typeof(ClassAddRs));
		#endregion //privatedata

		/// <summary>
		/// FromXml passes false so ClassRet and ErrorRecovery stay null unless their elements
		/// appear; true gives a fresh response an empty ClassRet and ErrorRecovery.
		/// </summary>
		internal ClassAddRs(bool init)
		{
			if (!init)
				return;

			_classRet = new ClassRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}


		#region propertypublicmembers
		public IResponseType Type
		{
			get{return _type;}
		}
		// function to throw exception for all non-applicable fields
        public string iteratorID
        {
        	get {throw new NotImplementedException("Iterators are not supported for this response");}
    
    	}
		public int iteratorRemainingCount
        {
        	get {throw new NotImplementedException("Iterators are not supported for this response");}
    
    	}
		public int retCount
        {
        	get {throw new NotImplementedException("retCount is not supported for this response");}
    
    	}


		/// <summary>
		/// Returns the same object as ClassRet, so it is null after FromXml when the response had
		/// no ClassRet element.
		/// </summary>
		public IQBBase Detail
		{
			get { return ClassRet; }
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
				[XmlElement("ClassRet")]
		public IClassRet ClassRet
		{
			get { return _classRet; }
		}
				[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}

		#endregion
       /// <summary>
       /// A null string attribute is left out.
       /// </summary>
       internal void ToXml(System.Xml.XmlNode parent)
        {
            if(_requestID != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
                attr.Value = _requestID.ToString();
                parent.Attributes.Append(attr);
            }
            {
                // statusCode is an int and is written every time, as "0" if it was never parsed,
                // while the string attributes are skipped when null.
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
                attr.Value = _statusCode.ToString();
                parent.Attributes.Append(attr);
            }
            if(_statusSeverity != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr);
            }
            if(_statusMessage != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr);
            }
            ClassRet qb = _classRet;
            {
                // Each child is built in a detached element and appended only if its ToXml added
                // child nodes, so an empty ClassRet or ErrorRecovery leaves no element; when both
                // are written, ErrorRecovery comes after ClassRet.
                var x = parent.OwnerDocument.CreateElement("ClassRet");
                if(qb != null)
                    qb.ToXml(x);
                if(x.HasChildNodes)
                	parent.AppendChild(x);
            }
            ErrorRecovery o = _errorRecovery;
            {
                var x = parent.OwnerDocument.CreateElement("ErrorRecovery");
                if(o != null)
                    o.ToXml(x);
                if(x.HasChildNodes)
                	parent.AppendChild(x);
            }
		}
		internal static ClassAddRs FromXml(System.Xml.XmlNode node)
		{
			// Fields start null or 0, and each block below overwrites one only when its attribute
			// or element is present.
			ClassAddRs ret = new ClassAddRs(false);
			{
				System.Xml.XmlAttribute attrRequestID = node.Attributes["requestID"];
				if (attrRequestID!=null)
					ret._requestID = attrRequestID.Value;
			}
			{
				System.Xml.XmlAttribute attrStatusCode = node.Attributes["statusCode"];
				int tempStatusCode;
				// A statusCode that is missing or fails Int32.TryParse, for example "abc", leaves
				// 0, which reads the same as a parsed "0".
				if (attrStatusCode!=null && Int32.TryParse(attrStatusCode.Value,out tempStatusCode))
					ret._statusCode = tempStatusCode;
			}
			{
				System.Xml.XmlAttribute attrStatusSeverity = node.Attributes["statusSeverity"];
				if (attrStatusSeverity!=null)
					ret._statusSeverity = attrStatusSeverity.Value;
			}
			{
				System.Xml.XmlAttribute attrStatusMessage = node.Attributes["statusMessage"];
				if (attrStatusMessage!=null)
					ret._statusMessage = attrStatusMessage.Value;
			}
			{
				System.Xml.XmlNode x;
                // The indexer picks the first ClassRet child only; any further ClassRet elements
                // are ignored.
                x = node["ClassRet"];
                if(x!=null)
                    ret._classRet = Ability.QbfcNet.QbfcNet13.ClassRet.FromXml(x);
			}
			{
				System.Xml.XmlNode x;
                // Read independently of ClassRet, so a node may yield either, both or neither.
                x = node["ErrorRecovery"];
                if(x!=null)
                    ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(x);
			}
			return ret;
		}
	}
}
