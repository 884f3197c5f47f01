/*
 * Filters by a range of reference numbers, holding a start and an end string, and converts them to
 * and from XML. The init flag creates either two empty wrappers or two nulls, FromXml fills only
 * the elements present, and ToXml writes FromRefNumber before ToRefNumber when each is non-null
 * and set.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 {
  public class RefNumberRangeFilter : IRefNumberRangeFilter, IQBBase {
    private ObjectType _type = new ObjectType(typeof(RefNumberRangeFilter));
    private QBStringType _fromRefNumber;
    private QBStringType _toRefNumber;

    /// <summary>
    /// With init true both bounds exist as unset wrappers; with false both are null, which lets
    /// FromXml tell a missing bound from an empty one.
    /// </summary>
    internal RefNumberRangeFilter(bool init) {
      if (init) {
        _fromRefNumber = new QBStringType(true);
        _toRefNumber = new QBStringType(true);
      }
    }

    public IObjectType Type { get { return _type; } }

    /// <summary>
    /// Starting reference number of the range filter.
    /// </summary>
    [System.Xml.Serialization.XmlElement("FromRefNumber")]
    public IQBStringType FromRefNumber { get { return _fromRefNumber; } }

    /// <summary>
    /// Ending reference number of the range filter. If not specified, range includes all
    /// entries starting at <see cref="FromRefNumber"/>.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ToRefNumber")]
    public IQBStringType ToRefNumber { get { return _toRefNumber; } }
    
    /// <summary>
    /// Writes only the bounds that are set, so a filter with just FromRefNumber set produces a
    /// single FromRefNumber element and no ToRefNumber.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent) {
      if (_fromRefNumber != null && _fromRefNumber.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("FromRefNumber");
        var iiv = _fromRefNumber.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_toRefNumber != null && _toRefNumber.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("ToRefNumber");
        var iiv = _toRefNumber.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
    }

    /// <summary>
    /// Takes the first FromRefNumber and ToRefNumber children by name; a missing element leaves
    /// that bound null, and the two strings are not compared or checked against each other.
    /// </summary>
    internal static RefNumberRangeFilter FromXml(System.Xml.XmlNode node) {
      var result = new RefNumberRangeFilter(false);
      var xnFromRefNumber = node["FromRefNumber"];
      var chFromRefNumber = xnFromRefNumber;
      if (xnFromRefNumber != null) {
        result._fromRefNumber = new QBStringType(false);
        result._fromRefNumber.SetAsString(chFromRefNumber.InnerText);
      }
      var xnToRefNumber = node["ToRefNumber"];
      var chToRefNumber = xnToRefNumber;
      if (xnToRefNumber != null) {
        result._toRefNumber = new QBStringType(false);
        result._toRefNumber.SetAsString(chToRefNumber.InnerText);
      }
      return result;
    }
  }
}
