/*
 * Holds the Name, IsActive, ParentRef and IncludeRetElement values of a class add request and
 * converts them to and from XML child elements. FromXml creates a member only for each element it
 * finds and leaves the rest null. The init constructor creates every member empty. ToXml writes
 * Name and IsActive only when they are non-null and report IsSet. ParentRef is written only when
 * its output has child nodes. The order of the blocks in ToXml fixes the order of the elements
 * written.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ClassAdd: IClassAdd
	{
		#region privatedata
		QBStringType _name;
		QBBoolType _isActive;
		QBBaseRef _parentRef;
		BSTRList _includeRetElementList;
		ObjectType _type = new ObjectType(typeof(ClassAdd));
		#endregion //privatedata

		/// <summary>
		/// init true gives every member an empty instance so callers can set values through the
		/// properties without null checks; FromXml passes false so that missing elements stay null.
		/// </summary>
		internal ClassAdd(bool init)
		{
			if (!init)
				return;

			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_parentRef = new QBBaseRef(true);
			_includeRetElementList = new BSTRList(true);
		}


		#region propertypublicmembers
		public IObjectType Type
		{
			get{return _type;}
		}
		[XmlElement("Name")]
		public IQBStringType Name
		{
			get { return _name; }
		}
		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get { return _isActive; }
		}
		[XmlElement("ParentRef")]
		public IQBBaseRef ParentRef
		{
			get { return _parentRef; }
		}
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}

		#endregion
       internal void ToXml(System.Xml.XmlNode parent)
        {
            {
                var x = _name;
                // A field left null by FromXml is skipped.
                if (x != null && x.IsSet())
                {
                    {
                        var y = parent.OwnerDocument.CreateElement("Name");
                        var text = x.ToXmlString();
                        // A set value whose text form is null still produces an empty Name
                        // element.
                        if (text!=null)
                        	y.InnerText = text;
                        parent.AppendChild(y);
                    }
                }
            }
            {
                var x = _isActive;
                if (x != null && x.IsSet())
                {
                    {
                        var y = parent.OwnerDocument.CreateElement("IsActive");
                        var text = x.ToXmlString();
                        if (text!=null)
                        	y.InnerText = text;
                        parent.AppendChild(y);
                    }
                }
            }
            // ParentRef is written into a detached element that is appended only if
            // QBBaseRef.ToXml added child nodes, so a null or empty reference leaves no element.
            QBBaseRef qb = _parentRef;
            {
                var x = parent.OwnerDocument.CreateElement("ParentRef");
                if(qb != null)
                    qb.ToXml(x);
                if(x.HasChildNodes)
                	parent.AppendChild(x);
            }
            BSTRList l = _includeRetElementList;
            if (l!=null)
            {
            	foreach (string val in l)
				{
				    var x = parent.OwnerDocument.CreateElement("IncludeRetElement");
				    parent.ParentNode.AppendChild(x);
				    x.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
		}
		internal static ClassAdd FromXml(System.Xml.XmlNode node)
		{
			ClassAdd ret = new ClassAdd(false);
			{
				// The node indexer returns the first child element named Name; any later
				// duplicates are ignored.
				var x = node["Name"];
				if (x!=null)
				{
					ret._name = new QBStringType(false);
					// The raw InnerText is handed on unchanged; turning it into a value is left to
					// SetAsString, and an empty element passes an empty string.
					ret._name.SetAsString(x.InnerText);
				}
			}
			{
				var x = node["IsActive"];
				if (x!=null)
				{
					ret._isActive = new QBBoolType(false);
					ret._isActive.SetAsString(x.InnerText);
				}
			}
			{
				System.Xml.XmlNode x;
                x = node["ParentRef"];
                if(x!=null)
                    ret._parentRef = QBBaseRef.FromXml(x);
			}
			{
				// Every IncludeRetElement child is kept, duplicates included, in document order;
				// with none, the list stays null rather than empty.
				var l = node.SelectNodes("IncludeRetElement");
				if (l!=null && l.Count>0)
				{
 					ret._includeRetElementList = new BSTRList(false);
					foreach(System.Xml.XmlNode x in l)
						ret._includeRetElementList.Add(x.InnerText);
				}
			}
			return ret;
		}
	}
}
