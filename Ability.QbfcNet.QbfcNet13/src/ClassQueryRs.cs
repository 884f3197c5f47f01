/*
 * Holds the response to a class query and converts it to and from XML. FromXml copies the status
 * attributes and retCount. It turns each ClassRet child into a ClassRet collected in a
 * ClassRetList. ToXml writes the attributes and then one ClassRet element per list entry. Unlike
 * CheckQueryRs it keeps retCount but no iterator state, so reading iteratorID or
 * iteratorRemainingCount throws NotImplementedException; ClassRetList adds Append, which creates
 * an initialised ClassRet and adds it.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ClassQueryRs: IClassQueryRs
	{
		#region privatedata
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		/// <summary>
		/// Parsed from the retCount attribute and set apart from the list, so it need not match the
		/// number of ClassRet entries; 0 when absent or not an integer.
		/// </summary>
		int _retCount;
		/// <summary>
		/// Stays null after FromXml when there are no ClassRet children, so ClassRetList and Detail
		/// return null in that case.
		/// </summary>
		ClassRetList _classRetList;
		ResponseType _type = new ResponseType(typeof(ClassQueryRs));
		#endregion //privatedata

		/// <summary>
		/// init false leaves the list null for FromXml to fill only if needed; true creates an
		/// empty list.
		/// </summary>
		internal ClassQueryRs(bool init)
		{
			if (!init)
				return;

			_classRetList = new ClassRetList(true);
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


		public IQBBase Detail
		{
			// only able to return a single return type so just
			// returning the collection
			get { return ClassRetList; }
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
				[XmlElement("ClassRet")]
		public IClassRetList ClassRetList
		{
			get { return _classRetList; }
		}

		#endregion
       /// <summary>
       /// A null string attribute is left out.
       /// </summary>
       internal void ToXml(System.Xml.XmlNode parent)
        {
            if (_requestID != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
                attr.Value = _requestID.ToString();
                parent.Attributes.Append(attr);
            }
            {
                // statusCode and retCount are ints and are always written, "0" by default; the
                // string attributes are skipped when null.
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
                attr.Value = _statusCode.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusSeverity != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusMessage != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr);
            }
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("retCount");
                attr.Value = _retCount.ToString();
                parent.Attributes.Append(attr);
            }
            ClassRetList l = _classRetList;
            // A null list writes no ClassRet elements.
            if (l!=null)
            {
            	foreach (ClassRet qb in l)
				{
					{var x = parent.OwnerDocument.CreateElement("ClassRet");
						// The element is attached before the entry fills it and is kept even when
						// the entry writes nothing into it.
						parent.AppendChild(x);
						qb.ToXml(x);
					}
				}
			}
		}
		internal static ClassQueryRs FromXml(System.Xml.XmlNode node)
		{
			// Fields start null or 0; each block below fills one only when its attribute or
			// elements exist.
			ClassQueryRs ret = new ClassQueryRs(false);
			{
				System.Xml.XmlAttribute attrRequestID = node.Attributes["requestID"];
				if (attrRequestID!=null)
					ret._requestID = attrRequestID.Value;
			}
			{
				System.Xml.XmlAttribute attrStatusCode = node.Attributes["statusCode"];
				int tempStatusCode;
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
				System.Xml.XmlAttribute attrretCount = node.Attributes["retCount"];
				int tempretCount;
				// A retCount of "abc" or one outside the Int32 range fails TryParse and leaves 0
				// rather than throwing.
				if (attrretCount!=null && Int32.TryParse(attrretCount.Value,out tempretCount))
					ret._retCount = tempretCount;
			}
			{
				// Matches only direct ClassRet children, in document order, so the list keeps the
				// order of the XML.
				var l = node.SelectNodes("ClassRet");
				if (l!=null && l.Count>0)
				{
 					ret._classRetList = new ClassRetList(false);
					foreach(System.Xml.XmlNode x in l)
						ret._classRetList.Add(ClassRet.FromXml(x));
				}
			}
			return ret;
		}
	}
	public class ClassRetList : QBBaseListType<IClassRet>, IClassRetList
	{

		#region privatedata
		ObjectType _type = new ObjectType(typeof(ClassRetList));
		#endregion //privatedata

		#region propertypublicmembers
		override public IObjectType Type
		{
			get{return _type;}
		}
		/// <summary>
		/// The init flag is ignored; the list always starts empty.
		/// </summary>
		internal ClassRetList(bool init)
		{
		}
		#endregion
		/// <summary>
		/// The item is already in the list when returned, so values set on it later are part of
		/// this list.
		/// </summary>
		public override IClassRet Append()
		{
			ClassRet item = new ClassRet(true);
			Add(item);
			return item;
		}
	}
}
