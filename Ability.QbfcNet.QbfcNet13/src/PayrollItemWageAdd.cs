/*
 * Serializes and parses the XML for a request that adds a wage payroll item. The class holds
 * wrappers for the name, active flag, wage type and expense account reference, plus a list of
 * IncludeRetElement names. ToXml writes the scalars only when they are set and the reference only
 * when it produced children. FromXml creates wrappers only for the children it finds. Construction
 * with init true gives empty wrappers to fill, while FromXml uses init false so absent elements
 * stay null.
 */
using System.Xml;
using System.Xml.Serialization;

using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollItemWageAdd : IPayrollItemWageAdd, IQBBase
    {
    
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBENWageTypeType _wageType;
        private QBBaseRef _expenseAccountRef;
        private BSTRList _includeRetElementList;

    private ObjectType _type = new ObjectType(typeof(PayrollItemWageAdd));

    /// <summary>
    /// With init false all five fields stay null, which FromXml relies on.
    /// </summary>
    internal PayrollItemWageAdd(bool init)
    {
        if (!init) return;

            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _wageType = new QBENWageTypeType(true);
            _expenseAccountRef = new QBBaseRef(true);
            _includeRetElementList = new BSTRList(true);
        }
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// There are no setters: callers change the request through the returned wrappers. These
        /// are null on an instance from FromXml when the element was missing.
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name
        {
            get
            {
                return _name;
            }
        }

        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get
            {
                return _isActive;
            }
        }

        [XmlElement("WageType")]
        public IQBENWageTypeType WageType
        {
            get
            {
                return _wageType;
            }
        }

        [XmlElement("ExpenseAccountRef")]
        public IQBBaseRef ExpenseAccountRef
        {
            get
            {
                return _expenseAccountRef;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }
    internal void ToXml(XmlNode parent)
    {
                
                // Written only when set. If ToXmlString returns null, the element is still
                // appended, just empty.
                if (_name != null && _name.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("Name");
                    var val = _name.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                if (_isActive != null && _isActive.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("IsActive");
                    var val = _isActive.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                if (_wageType != null && _wageType.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("WageType");
                    var val = _wageType.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                // The reference is rendered into a detached element and attached only if it gained
                // children, so an unset ExpenseAccountRef adds nothing.
                if (_expenseAccountRef != null)
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ExpenseAccountRef");
                    _expenseAccountRef.ToXml(node);
                    if (node.HasChildNodes)
                        parent.AppendChild(node);
                }
                if (_includeRetElementList != null)
                {
                    foreach(var val in _includeRetElementList)
                    {
                        XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.ParentNode.AppendChild(node);
                        node.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()) );
                    }
                }
        }

    /// <summary>
    /// node[name] takes only the first matching child, so later duplicates are ignored.
    /// </summary>
    internal static PayrollItemWageAdd FromXml(XmlNode node)
    {
        PayrollItemWageAdd ret = new PayrollItemWageAdd(false);
         {

                    var node0 = node["Name"];
                    if (node0 != null)
                    {
                        ret._name = new QBStringType(false);
                        ret._name.SetAsString(node0.InnerText);
                    }
                    
                    var node1 = node["IsActive"];
                    if (node1 != null)
                    {
                        ret._isActive = new QBBoolType(false);
                        ret._isActive.SetAsString(node1.InnerText);
                    }
                    
                    var node2 = node["WageType"];
                    if (node2 != null)
                    {
                        ret._wageType = new QBENWageTypeType(false);
                        ret._wageType.SetAsString(node2.InnerText);
                    }
                    
                    var node3 = node["ExpenseAccountRef"];
                    if (node3 != null)
                    {
                        // QBBaseRef parses the ExpenseAccountRef element itself.
                        ret._expenseAccountRef = QBBaseRef.FromXml(node3);
                    }
                // All direct IncludeRetElement children are read in document order. With none, the
                // list stays null.
                var nodelist = node.SelectNodes("IncludeRetElement");
                if (nodelist != null && nodelist.Count > 0)
                {
                    ret._includeRetElementList = new BSTRList(false);
                    foreach(XmlNode node4 in nodelist)
                    {
                        ret._includeRetElementList.Add(node4.InnerText);
                    }
                }
                }
        return ret;
    }
    }
}
