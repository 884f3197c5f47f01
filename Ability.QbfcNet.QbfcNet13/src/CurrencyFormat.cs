/*
 * Holds four optional currency display settings, each an enumerated wrapper, and moves them to and
 * from XML child elements. With init true the constructor gives every setting an empty wrapper for
 * callers to fill. With init false the settings stay null, which is how FromXml starts before it
 * creates a wrapper for each element present. ToXml writes only settings that exist and report
 * IsSet, and CurrencyRet calls it to fill its CurrencyFormat element.
 */
using global::System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CurrencyFormat:
    ICurrencyFormat
  {

    /// <summary>
    /// init false is the parse path: all four fields remain null until FromXml finds their
    /// elements.
    /// </summary>
    internal CurrencyFormat(bool init)
      : base()
    {

      if (!init)
        return;

      _thousandSeparator = new QBENThousandSeparatorType(true);
      _thousandSeparatorGrouping = new QBENThousandSeparatorGroupingType(true);
      _decimalPlaces = new QBENDecimalPlacesType(true);
      _decimalSeparator = new QBENDecimalSeparatorType(true);

    }

    #region ICurrencyFormat Members

    private QBENThousandSeparatorType _thousandSeparator;
    [XmlElement("ThousandSeparator")]
    public IQBENThousandSeparatorType ThousandSeparator
    {
      get { return _thousandSeparator; }
    }

    private QBENThousandSeparatorGroupingType _thousandSeparatorGrouping;
    [XmlElement("ThousandSeparatorGrouping")]
    public IQBENThousandSeparatorGroupingType ThousandSeparatorGrouping
    {
      get { return _thousandSeparatorGrouping; }
    }

    private QBENDecimalPlacesType _decimalPlaces;
    [XmlElement("DecimalPlaces")]
    public IQBENDecimalPlacesType DecimalPlaces
    {
      get { return _decimalPlaces; }
    }

    private QBENDecimalSeparatorType _decimalSeparator;
    [XmlElement("DecimalSeparator")]
    public IQBENDecimalSeparatorType DecimalSeparator
    {
      get { return _decimalSeparator; }
    }

    #endregion

    #region IQBBase Members

    private ObjectType _type = new ObjectType(typeof(CurrencyFormat));
    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Emits ThousandSeparator, ThousandSeparatorGrouping, DecimalPlaces and DecimalSeparator in
    /// that order; a setting that is null or not set adds nothing. When none are written, parent
    /// ends up with no children, and CurrencyRet relies on that to drop the empty CurrencyFormat
    /// element. parent must belong to a document because elements are created through its
    /// OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (this._thousandSeparator != null && this._thousandSeparator.IsSet())
      {
        XmlElement thousandSeparatorNode = parent.OwnerDocument.CreateElement("ThousandSeparator");
        string thousandSeparatorValue = this._thousandSeparator.ToXmlString();
        // A null string from ToXmlString leaves the element in place with empty text rather than
        // omitting it.
        if (thousandSeparatorValue != null)
          thousandSeparatorNode.InnerText = thousandSeparatorValue;
        parent.AppendChild(thousandSeparatorNode);
      }
      if (this._thousandSeparatorGrouping != null && this._thousandSeparatorGrouping.IsSet())
      {
        XmlElement thousandSeparatorGroupingNode = parent.OwnerDocument.CreateElement("ThousandSeparatorGrouping");
        string thousandSeparatorGroupingValue = this._thousandSeparatorGrouping.ToXmlString();
        if (thousandSeparatorGroupingValue != null)
          thousandSeparatorGroupingNode.InnerText = thousandSeparatorGroupingValue;
        parent.AppendChild(thousandSeparatorGroupingNode);
      }
      if (this._decimalPlaces != null && this._decimalPlaces.IsSet())
      {
        XmlElement decimalPlacesNode = parent.OwnerDocument.CreateElement("DecimalPlaces");
        string decimalPlacesValue = this._decimalPlaces.ToXmlString();
        if (decimalPlacesValue != null)
          decimalPlacesNode.InnerText = decimalPlacesValue;
        parent.AppendChild(decimalPlacesNode);
      }
      if (this._decimalSeparator != null && this._decimalSeparator.IsSet())
      {
        XmlElement decimalSeparatorNode = parent.OwnerDocument.CreateElement("DecimalSeparator");
        string decimalSeparatorValue = this._decimalSeparator.ToXmlString();
        if (decimalSeparatorValue != null)
          decimalSeparatorNode.InnerText = decimalSeparatorValue;
        parent.AppendChild(decimalSeparatorNode);
      }
    }

    /// <summary>
    /// Reads from the CurrencyFormat element itself. Each indexer lookup takes the first child with
    /// that exact name, so duplicates beyond the first are ignored and child order does not matter.
    /// For example, an element with only DecimalPlaces and DecimalSeparator yields a format whose
    /// two separator getters return null; writing it back emits just those two elements.
    /// </summary>
    internal static CurrencyFormat FromXml(XmlNode node)
    {
      CurrencyFormat obj = new CurrencyFormat(false);
      XmlElement thousandSeparatorNode = node["ThousandSeparator"];
      XmlNode thousandSeparatorAnyNode = thousandSeparatorNode;
      if (thousandSeparatorNode != null)
      {
        obj._thousandSeparator = new QBENThousandSeparatorType(false);
        obj._thousandSeparator.SetAsString(thousandSeparatorAnyNode.InnerText);
      }
      XmlElement thousandSeparatorGroupingNode = node["ThousandSeparatorGrouping"];
      XmlNode thousandSeparatorGroupingAnyNode = thousandSeparatorGroupingNode;
      if (thousandSeparatorGroupingNode != null)
      {
        obj._thousandSeparatorGrouping = new QBENThousandSeparatorGroupingType(false);
        obj._thousandSeparatorGrouping.SetAsString(thousandSeparatorGroupingAnyNode.InnerText);
      }
      XmlElement decimalPlacesNode = node["DecimalPlaces"];
      XmlNode decimalPlacesAnyNode = decimalPlacesNode;
      if (decimalPlacesNode != null)
      {
        obj._decimalPlaces = new QBENDecimalPlacesType(false);
        obj._decimalPlaces.SetAsString(decimalPlacesAnyNode.InnerText);
      }
      XmlElement decimalSeparatorNode = node["DecimalSeparator"];
      XmlNode decimalSeparatorAnyNode = decimalSeparatorNode;
      if (decimalSeparatorNode != null)
      {
        obj._decimalSeparator = new QBENDecimalSeparatorType(false);
        obj._decimalSeparator.SetAsString(decimalSeparatorAnyNode.InnerText);
      }
      return obj;
    }

    #endregion
  }
}
