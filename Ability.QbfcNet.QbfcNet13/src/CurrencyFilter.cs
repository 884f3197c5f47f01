/*
 * Wraps a single ORCurrencyFilter and passes serialization straight through to it, with no element
 * of its own. ToXml writes the inner filter's output directly into parent, and FromXml hands the
 * same node to ORCurrencyFilter.FromXml.
 */
using global::System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CurrencyFilter:
    ICurrencyFilter
  {

    internal CurrencyFilter(bool init)
      : base()
    {

      if (!init)
        return;

      _orcurrencyFilter = new ORCurrencyFilter(true);

    }

    #region ICurrencyFilter Members

    private ORCurrencyFilter _orcurrencyFilter;
    [XmlElement("ORCurrencyFilter")]
    public IORCurrencyFilter ORCurrencyFilter
    {
      get { return _orcurrencyFilter; }
    }

    #endregion

    #region IQBBase Members

    private ObjectType _type = new ObjectType(typeof(CurrencyFilter));
    public IObjectType Type
    {
      get { return _type; }
    }

    internal void ToXml(XmlNode parent)
    {
      if ((this._orcurrencyFilter != null))
      {
        this._orcurrencyFilter.ToXml(parent);
      }
    }

    internal static CurrencyFilter FromXml(XmlNode node)
    {
      CurrencyFilter obj = new CurrencyFilter(false);
      // Assigned unconditionally, unlike the per-element checks in the other record classes;
      // whatever ORCurrencyFilter.FromXml returns becomes the inner filter.
      obj._orcurrencyFilter = Ability.QbfcNet.QbfcNet13.ORCurrencyFilter.FromXml(node);
      return obj;
    }

    #endregion
  }
}
