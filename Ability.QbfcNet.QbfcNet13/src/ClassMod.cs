/*
 * Holds the ListID, EditSequence, Name, IsActive, ParentRef and IncludeRetElement values of a
 * class modify request and converts them to and from XML child elements. FromXml creates a member
 * only for each element present and leaves the rest null. The init constructor creates every
 * member empty so callers can fill them. ToXml writes the four scalar members when they are
 * non-null and IsSet, and ParentRef only when its output has child nodes. The order of its blocks,
 * ListID through IncludeRetElement, is the order of the elements written.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ClassMod: IClassMod
	{
		#region privatedata
		QBIDType _listID;
		QBStringType _editSequence;
		QBStringType _name;
		QBBoolType _isActive;
		QBBaseRef _parentRef;
		BSTRList _includeRetElementList;
		ObjectType _type = new ObjectType(typeof(ClassMod));
		#endregion //privatedata

		/// <summary>
		/// FromXml passes false so that only elements found in the XML get objects; init true
		/// creates every member empty for a request built in code.
		/// </summary>
		internal ClassMod(bool init)
		{
			if (!init)
				return;

			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true);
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
		[XmlElement("ListID")]
		public IQBIDType ListID
		{
			get { return _listID; }
		}
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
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
                var x = _listID;
                // A scalar member left null by FromXml is skipped, like an unset one.
                if (x != null && x.IsSet())
                {
                    {
                        var y = parent.OwnerDocument.CreateElement("ListID");
                        // ToXmlString supplies the text; when it returns null the element is still
                        // appended, empty.
                        var text = x.ToXmlString();
                        if (text!=null)
                        	y.InnerText = text;
                        parent.AppendChild(y);
                    }
                }
            }
            {
                // EditSequence is a QBStringType like Name and goes through the same null and
                // IsSet test, so an unset value writes no element.
                var x = _editSequence;
                if (x != null && x.IsSet())
                {
                    {
                        var y = parent.OwnerDocument.CreateElement("EditSequence");
                        var text = x.ToXmlString();
                        if (text!=null)
                        	y.InnerText = text;
                        parent.AppendChild(y);
                    }
                }
            }
            {
                var x = _name;
                if (x != null && x.IsSet())
                {
                    {
                        var y = parent.OwnerDocument.CreateElement("Name");
                        var text = x.ToXmlString();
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
            QBBaseRef qb = _parentRef;
            {
                // ParentRef is written into a detached element that is appended only if
                // QBBaseRef.ToXml added child nodes, so a null or empty reference writes nothing.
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
		internal static ClassMod FromXml(System.Xml.XmlNode node)
		{
			// All members start null; each block below sets one only if the matching element
			// exists.
			ClassMod ret = new ClassMod(false);
			{
				// The node indexer returns the first child element named ListID; later duplicates
				// are ignored, and the same holds for each scalar below.
				var x = node["ListID"];
				if (x!=null)
				{
					ret._listID = new QBIDType(false);
					// The raw InnerText goes to SetAsString unchanged; any conversion is left to
					// that method.
					ret._listID.SetAsString(x.InnerText);
				}
			}
			{
				var x = node["EditSequence"];
				if (x!=null)
				{
					ret._editSequence = new QBStringType(false);
					ret._editSequence.SetAsString(x.InnerText);
				}
			}
			{
				var x = node["Name"];
				if (x!=null)
				{
					ret._name = new QBStringType(false);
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
                // A missing ParentRef element keeps the member null, which ToXml later treats as
                // nothing to write.
                if(x!=null)
                    ret._parentRef = QBBaseRef.FromXml(x);
			}
			{
				// Each IncludeRetElement child is kept in document order, duplicates included;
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
