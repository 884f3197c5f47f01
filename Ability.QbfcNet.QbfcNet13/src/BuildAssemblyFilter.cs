/*
 * Describes the filter for querying assembly builds, with a result limit, a date or
 * reference-number choice, an item filter and a pending status, and maps it to and from XML. The
 * two choice fields are read from and written into the filter node itself, while ItemFilter gets
 * its own wrapper element. ToXml emits the parts in a fixed order and skips any that are null or
 * unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BuildAssemblyFilter : IBuildAssemblyFilter, IQBBase
	{
    private QBIntType _maxReturned;
    private ORDateRangeFilter _ordateRangeFilter;
    private ItemFilter _itemFilter;
    private ORRefNumberFilter _orrefNumberFilter;
    private QBENPendingStatusType _pendingStatus;

		private ObjectType _type = new ObjectType(typeof(BuildAssemblyFilter));

		/// <summary>
		/// init true allocates all five parts for callers to use; FromXml passes false so that
		/// absent elements stay null.
		/// </summary>
		internal BuildAssemblyFilter(bool init)
		{
			if (!init) return;
      _maxReturned= new QBIntType(true);
      _ordateRangeFilter= new ORDateRangeFilter(true);
      _itemFilter= new ItemFilter(true);
      _orrefNumberFilter= new ORRefNumberFilter(true);
      _pendingStatus= new QBENPendingStatusType(true);
		}


    public IObjectType Type { get { return _type; } }
    [XmlElement("MaxReturned")]
    public IQBIntType MaxReturned { get { return _maxReturned; } }
    [XmlElement("ORDateRangeFilter")]
    public IORDateRangeFilter ORDateRangeFilter { get { return _ordateRangeFilter; } }
    [XmlElement("ItemFilter")]
    public IItemFilter ItemFilter { get { return _itemFilter; } }
    [XmlElement("ORRefNumberFilter")]
    public IORRefNumberFilter ORRefNumberFilter { get { return _orrefNumberFilter; } }
    [XmlElement("PendingStatus")]
    public IQBENPendingStatusType PendingStatus { get { return _pendingStatus; } }

		internal void ToXml(System.Xml.XmlNode parent)
		{
      // A field left null by FromXml is skipped.
      if (_maxReturned != null && _maxReturned.IsSet())
      {
        XmlElement element= parent.OwnerDocument.CreateElement("MaxReturned");
        string val=_maxReturned.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
      // The date range choice writes directly into parent, mirroring FromXml, which passes it the
      // whole filter node.
      if(_ordateRangeFilter!=null) _ordateRangeFilter.ToXml(parent);
      // The ItemFilter element is kept only if its own ToXml produced child nodes.
      if (_itemFilter!=null)
      {
        XmlElement parentElement = parent.OwnerDocument.CreateElement("ItemFilter");
        _itemFilter.ToXml(parentElement);
        if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
      }
      if(_orrefNumberFilter!=null) _orrefNumberFilter.ToXml(parent);
      if (_pendingStatus != null && _pendingStatus.IsSet())
      {
        XmlElement element= parent.OwnerDocument.CreateElement("PendingStatus");
        string val=_pendingStatus.ToXmlString();
        if(val!=null) element.InnerText=val;
        parent.AppendChild(element);
      }
		}

		internal static BuildAssemblyFilter FromXml(System.Xml.XmlNode node)
		{
			BuildAssemblyFilter r = new BuildAssemblyFilter(false);
      XmlElement MaxReturned=node["MaxReturned"];
      // The MaxReturned text goes to SetAsString unparsed. For example,
      // <MaxReturned>10</MaxReturned> hands over the string 10.
      if (MaxReturned!=null) {var v=MaxReturned; r._maxReturned = new QBIntType(false);r._maxReturned.SetAsString( v.InnerText);}
      r._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
      XmlElement ItemFilter=node["ItemFilter"];
      if (ItemFilter!=null) {var v=ItemFilter; r._itemFilter = Ability.QbfcNet.QbfcNet13.ItemFilter.FromXml(v);}
      // Like the date choice, the reference number choice is always assigned from the whole filter
      // node.
      r._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);
      XmlElement PendingStatus=node["PendingStatus"];
      if (PendingStatus!=null) {var v=PendingStatus; r._pendingStatus = new QBENPendingStatusType(false);r._pendingStatus.SetAsString( v.InnerText);}
			return r;
		}
	}
}
