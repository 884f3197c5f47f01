/*
 * Filters by reference number, pairing a match criterion with a reference string, and converts
 * both to and from XML. The init flag creates either two empty wrappers or two nulls, FromXml
 * fills only the elements it finds, and ToXml writes MatchCriterion then RefNumber when each is
 * non-null and set.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 {
  public class RefNumberFilter : IRefNumberFilter, IQBBase {
    private ObjectType _type = new ObjectType(typeof(RefNumberFilter));
    private QBENMatchCriterionType _matchCriterion;
    private QBStringType _refNumber;

    /// <summary>
    /// With init true both wrappers exist but are unset, so ToXml writes nothing until a value is
    /// set; with false both stay null for FromXml to fill.
    /// </summary>
    internal RefNumberFilter(bool init) {
      if (init) {
        _matchCriterion = new QBENMatchCriterionType(true);
        _refNumber = new QBStringType(true);
      }
    }

    public IObjectType Type { get { return _type; } }

    /// <summary>
    /// Match criterion used with the reference number filter.
    /// </summary>
    [System.Xml.Serialization.XmlElement("MatchCriterion")]
    public IQBENMatchCriterionType MatchCriterion { get { return _matchCriterion; } }

    /// <summary>
    /// Reference number for the match criterion is compared to.
    /// </summary>
    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber { get { return _refNumber; } }
    
    /// <summary>
    /// Each element is written only if its wrapper is non-null and IsSet is true; a null
    /// ToXmlString still appends the element with empty text.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent) {
      if (_matchCriterion != null && _matchCriterion.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("MatchCriterion");
        var iiv = _matchCriterion.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_refNumber != null && _refNumber.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("RefNumber");
        var iiv = _refNumber.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
    }

    /// <summary>
    /// Reads the first MatchCriterion and RefNumber children by name; a missing element leaves its
    /// field, and so its property, null.
    /// </summary>
    internal static RefNumberFilter FromXml(System.Xml.XmlNode node) {
      var result = new RefNumberFilter(false);
      var xnMatchCriterion = node["MatchCriterion"];
      var chMatchCriterion = xnMatchCriterion;
      if (xnMatchCriterion != null) {
        result._matchCriterion = new QBENMatchCriterionType(false);
        result._matchCriterion.SetAsString(chMatchCriterion.InnerText);
      }
      var xnRefNumber = node["RefNumber"];
      var chRefNumber = xnRefNumber;
      if (xnRefNumber != null) {
        result._refNumber = new QBStringType(false);
        result._refNumber.SetAsString(chRefNumber.InnerText);
      }
      return result;
    }
  }
}
