/*
 * Describes a unit of measure set to be added: a name, an active flag, a type, a base unit,
 * related and default unit lists and a list of IncludeRetElement strings. It moves that
 * description between objects and XML. Scalar values live in wrapper types that ToXml writes only
 * when set, while nested objects write themselves through their own ToXml and lists become one
 * element per entry. FromXml mirrors this with the uninitialised constructor, creating a field
 * only for the elements found in the node, so parts missing from the XML stay null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet.Base;
  using Ability.QbfcNet.Interfaces;

  public class UnitOfMeasureSetAdd : IUnitOfMeasureSetAdd
  {
    private QBStringType _name;
    private QBBoolType _isActive;
    private QBENUnitOfMeasureTypeType _unitOfMeasureType;
    private BaseUnit _baseUnit;
    private RelatedUnitList _relatedUnitList;
    private DefaultUnitList _defaultUnitList;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof(UnitOfMeasureSetAdd));

    /// <summary>
    /// init true gives every field an empty object so callers can fill values through the interface
    /// properties. init false, as used by FromXml, leaves all of them null.
    /// </summary>
    internal UnitOfMeasureSetAdd(bool init)
    {
      if (!init) return;
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _unitOfMeasureType = new QBENUnitOfMeasureTypeType(true);
      _baseUnit = new BaseUnit(true);
      _relatedUnitList = new RelatedUnitList(true);
      _defaultUnitList = new DefaultUnitList(true);
      _includeRetElementList = new BSTRList(true);
    }

    #region Properties

    public IObjectType Type => _type;


    [XmlElement("Name")]
    public IQBStringType Name => _name;


    [XmlElement("IsActive")]
    public IQBBoolType IsActive => _isActive;


    [XmlElement("UnitOfMeasureType")]
    public IQBENUnitOfMeasureTypeType UnitOfMeasureType => _unitOfMeasureType;


    [XmlElement("BaseUnit")]
    public IBaseUnit BaseUnit => _baseUnit;


    [XmlElement("RelatedUnit")]
    public IRelatedUnitList RelatedUnitList => _relatedUnitList;


    [XmlElement("DefaultUnit")]
    public IDefaultUnitList DefaultUnitList => _defaultUnitList;


    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList => _includeRetElementList;


    #endregion

    #region Internal Functions
    internal void ToXml(XmlNode parent)
    {
      // A field left null by FromXml is skipped.
      if (_name != null && _name.IsSet())
      {
        XmlElement name = parent.OwnerDocument.CreateElement("Name");
        // ToXmlString may return null, in which case the element is still appended but left
        // without text.
        string val = _name.ToXmlString();
        if (val != null)
          name.InnerText = val;
        parent.AppendChild(name);
      }
      if (_isActive != null && _isActive.IsSet())
      {
        XmlElement isActive = parent.OwnerDocument.CreateElement("IsActive");
        string val = _isActive.ToXmlString();
        if (val != null)
          isActive.InnerText = val;
        parent.AppendChild(isActive);
      }
      if (_unitOfMeasureType != null && _unitOfMeasureType.IsSet())
      {
        XmlElement unitOfMeasureType = parent.OwnerDocument.CreateElement("UnitOfMeasureType");
        string val = _unitOfMeasureType.ToXmlString();
        if (val != null)
          unitOfMeasureType.InnerText = val;
        parent.AppendChild(unitOfMeasureType);
      }
      // BaseUnit is written into a detached element that is attached only if the nested ToXml
      // produced children, so an untouched BaseUnit created by init true leaves nothing.
      if (_baseUnit != null)
      {
        XmlElement baseUnitNode = parent.OwnerDocument.CreateElement("BaseUnit");
        _baseUnit.ToXml(baseUnitNode);
        if (baseUnitNode.HasChildNodes)
        {
          parent.AppendChild(baseUnitNode);
        }

      }
      // Unlike BaseUnit, each RelatedUnit element is attached before it is filled and kept even if
      // the item writes nothing. An empty list writes no elements. DefaultUnit below follows the
      // same pattern.
      if (_relatedUnitList != null)
      {
        foreach (RelatedUnit item in _relatedUnitList)
        {
          XmlElement relatedUnitNode = parent.OwnerDocument.CreateElement("RelatedUnit");
          parent.AppendChild(relatedUnitNode);
          item.ToXml(relatedUnitNode);
        }
      }
      if (_defaultUnitList != null)
      {
        foreach (DefaultUnit item in _defaultUnitList)
        {
          XmlElement defaultUnitNode = parent.OwnerDocument.CreateElement("DefaultUnit");
          parent.AppendChild(defaultUnitNode);
          item.ToXml(defaultUnitNode);
        }
      }
      if (_includeRetElementList != null)
      {
        foreach (string item in _includeRetElementList)
        {
          XmlElement includeRetElementNode = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(includeRetElementNode);
          includeRetElementNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }
      }
    }

    internal static UnitOfMeasureSetAdd FromXml(XmlNode node)
    {
      UnitOfMeasureSetAdd item = new UnitOfMeasureSetAdd(false);


        XmlElement nameElement = node["Name"];
        XmlNode name = nameElement;
        // The wrapper is created with init false and filled by SetAsString from the element text,
        // which is an empty string for an element with no content.
        if (nameElement != null)
      {
        item._name = new QBStringType(false);
        item._name.SetAsString(name.InnerText);
      }


        XmlElement isActiveElement = node["IsActive"];
        XmlNode isActive = isActiveElement;
        if (isActiveElement != null)
      {
        item._isActive = new QBBoolType(false);
        item._isActive.SetAsString(isActive.InnerText);
      }


        XmlElement unitOfMeasureTypeElement = node["UnitOfMeasureType"];
        XmlNode unitOfMeasureType = unitOfMeasureTypeElement;
        if (unitOfMeasureTypeElement != null)
      {
        item._unitOfMeasureType = new QBENUnitOfMeasureTypeType(false);
        item._unitOfMeasureType.SetAsString(unitOfMeasureType.InnerText);
      }


        XmlElement baseUnitElement = node["BaseUnit"];
        XmlNode baseUnit = baseUnitElement;
        if (baseUnitElement != null)
      {
        // BaseUnit.FromXml receives the BaseUnit element itself, not the outer node, so it reads
        // that element's children.
        item._baseUnit = Ability.QbfcNet.QbfcNet13.BaseUnit.FromXml(baseUnit);
      }


        // SelectNodes with a bare name is a relative XPath matching every direct child of that
        // name, unlike the indexer used above, which takes only the first.
        XmlNodeList relatedUnitNodeList = node.SelectNodes("RelatedUnit");
        XmlNodeList relatedUnit = relatedUnitNodeList;
        if (relatedUnitNodeList != null)
      {
        // With no matches the list stays null rather than empty. Two RelatedUnit children, for
        // example, give a list of two items in document order.
        if (relatedUnit.Count > 0)
        {
          item._relatedUnitList = new RelatedUnitList(false);
          foreach (XmlNode child in relatedUnit)
          {
            item._relatedUnitList.Add(RelatedUnit.FromXml(child));
          }
        }
      }


        XmlNodeList defaultUnitNodeList = node.SelectNodes("DefaultUnit");
        XmlNodeList defaultUnit = defaultUnitNodeList;
        if (defaultUnitNodeList != null)
      {
        if (defaultUnit.Count > 0)
        {
          item._defaultUnitList = new DefaultUnitList(false);
          foreach (XmlNode child in defaultUnit)
          {
            item._defaultUnitList.Add(DefaultUnit.FromXml(child));
          }
        }
      }


        XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
        XmlNodeList includeRetElement = includeRetElementNodeList;
        if (includeRetElementNodeList != null)
      {
        if (includeRetElement.Count > 0)
        {
          item._includeRetElementList = new BSTRList(false);
          foreach (XmlNode child in includeRetElement)
          {
            // Only the text content of each IncludeRetElement is kept; any markup nested inside it
            // is reduced to its concatenated text.
            item._includeRetElementList.Add(child.InnerText);
          }
        }
      }

      return item;
    }


    #endregion
  }
}
