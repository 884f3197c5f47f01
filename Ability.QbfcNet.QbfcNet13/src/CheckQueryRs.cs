/*
 * Holds the response to a check query and converts it to and from XML. FromXml reads the status
 * and iterator attributes from a response node. It turns each CheckRet child into a CheckRet
 * through CheckRet.FromXml and collects them in a CheckRetList. ToXml writes the same attributes
 * back and emits one CheckRet element per list entry. The properties have no setters, so values
 * are only filled inside the class, by FromXml or by the init constructor; CheckRetList adds
 * Append, which creates an initialised CheckRet and adds it.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class CheckQueryRs: ICheckQueryRs
	{
		#region privatedata
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		int _retCount;
		/// <summary>
		/// Number of records the iterator has not yet returned, taken from the
		/// iteratorRemainingCount attribute; stays 0 when the attribute is missing or not an
		/// integer.
		/// </summary>
		int _iteratorRemainingCount;
		string _iteratorID;
		/// <summary>
		/// Stays null after FromXml when the node has no CheckRet children, so CheckRetList and
		/// Detail then return null rather than an empty list.
		/// </summary>
		CheckRetList _checkRetList;
		ResponseType _type = new ResponseType(typeof(CheckQueryRs));
		#endregion //privatedata

		/// <summary>
		/// With init false every reference field stays null, which FromXml relies on so that only
		/// parts found in the XML get objects; with init true an empty list is created for callers
		/// to fill.
		/// </summary>
		internal CheckQueryRs(bool init)
		{
			if (!init)
				return;

			_checkRetList = new CheckRetList(true);
		}


		#region propertypublicmembers
		public IResponseType Type
		{
			get{return _type;}
		}

		public IQBBase Detail
		{
			// only able to return a single return type so just
			// returning the collection
			get { return CheckRetList; }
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
				[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get { return _iteratorID; }
		}
				[XmlElement("CheckRet")]
		public ICheckRetList CheckRetList
		{
			get { return _checkRetList; }
		}

		#endregion
       /// <summary>
       /// Writes the status and iterator attributes, then one CheckRet element per list entry. A
       /// null string attribute is left out.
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
                // statusCode, retCount and iteratorRemainingCount are ints, so they are written
                // every time, as "0" when nothing was ever parsed into them, while the string
                // attributes above and below are skipped when null.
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
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
                attr.Value = _iteratorRemainingCount.ToString();
                parent.Attributes.Append(attr);
            }
            if (_iteratorID != null)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
                attr.Value = _iteratorID.ToString();
                parent.Attributes.Append(attr);
            }
            // A null list, as left by FromXml on a node without CheckRet children, writes no
            // elements at all.
            CheckRetList l = _checkRetList;
            if (l!=null)
            {
            	foreach (CheckRet qb in l)
				{
					{var x = parent.OwnerDocument.CreateElement("CheckRet");
						// The element is attached before the entry fills it and is kept even if
						// the entry writes nothing, unlike the single ClassRet of ClassAddRs,
						// which is appended only when it gets child nodes.
						parent.AppendChild(x);
						qb.ToXml(x);
					}
				}
			}
		}
		internal static CheckQueryRs FromXml(System.Xml.XmlNode node)
		{
			// Starts with every field null or 0; each block below fills one field only if its
			// attribute or element exists, so absent parts keep those defaults.
			CheckQueryRs ret = new CheckQueryRs(false);
			{
				System.Xml.XmlAttribute attrRequestID = node.Attributes["requestID"];
				if (attrRequestID!=null)
					ret._requestID = attrRequestID.Value;
			}
			{
				System.Xml.XmlAttribute attrStatusCode = node.Attributes["statusCode"];
				int tempStatusCode;
				// A missing value or one that fails Int32.TryParse, such as "abc" or a number
				// beyond the Int32 range, leaves the field at 0 instead of throwing.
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
				if (attrretCount!=null && Int32.TryParse(attrretCount.Value,out tempretCount))
					ret._retCount = tempretCount;
			}
			{
				System.Xml.XmlAttribute attriteratorRemainingCount = node.Attributes["iteratorRemainingCount"];
				int tempiteratorRemainingCount;
				if (attriteratorRemainingCount!=null && Int32.TryParse(attriteratorRemainingCount.Value,out tempiteratorRemainingCount))
					ret._iteratorRemainingCount = tempiteratorRemainingCount;
			}
			{
				System.Xml.XmlAttribute attriteratorID = node.Attributes["iteratorID"];
				if (attriteratorID!=null)
					ret._iteratorID = attriteratorID.Value;
			}
			{
				// A bare name in SelectNodes matches only direct children called CheckRet, in
				// document order, so the list keeps the order of the XML; nested CheckRet elements
				// deeper down are not picked up.
				var l = node.SelectNodes("CheckRet");
				if (l!=null && l.Count>0)
				{
 					ret._checkRetList = new CheckRetList(false);
					foreach(System.Xml.XmlNode x in l)
						ret._checkRetList.Add(CheckRet.FromXml(x));
				}
			}
			return ret;
		}
	}
	public class CheckRetList : QBBaseListType<ICheckRet>, ICheckRetList
	{

		#region privatedata
		ObjectType _type = new ObjectType(typeof(CheckRetList));
		#endregion //privatedata

		#region propertypublicmembers
		override public IObjectType Type
		{
			get{return _type;}
		}
		/// <summary>
		/// The init flag is ignored; the list always starts empty.
		/// </summary>
		internal CheckRetList(bool init)
		{
		}
		#endregion
		/// <summary>
		/// The new item is added before it is returned, so values the caller sets on it afterwards
		/// are part of the list.
		/// </summary>
		public override ICheckRet Append()
		{
			CheckRet item = new CheckRet(true);
			Add(item);
			return item;
		}
	}
}
