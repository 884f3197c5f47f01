/*
 * Models one check-application entry of an add request, holding a transaction ID and an amount,
 * and converts it to and from XML children of a given element. ToXml writes TxnID either as text
 * or, when only a macro reference is set, as an empty element carrying a useMacro attribute.
 * Amount follows, if set. FromXml fills only the fields whose elements exist and leaves the rest
 * null.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ApplyCheckToTxnAdd : IApplyCheckToTxnAdd
  {
    private QBIDType _txnID;
    private QBAmountType _amount;

    private ObjectType _type = new ObjectType(typeof(ApplyCheckToTxnAdd));

    internal ApplyCheckToTxnAdd(bool init)
    {
      if(!init)
        return;

      _txnID = new QBIDType(true);
      _amount = new QBAmountType(true);
    }

    #region IApplyCheckToTxnAdd Members

    public IObjectType Type
    {
      get { return _type; }
    }

    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID
    {
      get { return _txnID; }
    }

    [System.Xml.Serialization.XmlElement("Amount")]
    public IQBAmountType Amount
    {
      get { return _amount; }
    }

    internal void ToXml(XmlNode parent)
    {

      // A set value takes priority, and the macro branch runs only when IsSet is false.
      if (_txnID != null && _txnID.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("TxnID");
        string s = _txnID.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }
      else if (_txnID != null && _txnID.IsSetUseMacro())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("TxnID");
        parent.AppendChild(e);
        // The useMacro attribute is placed on the TxnID element and holds GetValueUseMacro's
        // value, while the element itself stays without text.
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("useMacro");
        e.Attributes.Append(attr);
        attr.Value = _txnID.GetValueUseMacro();
      }

      if (_amount != null && _amount.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("Amount");
        string s = _amount.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }
    }

    /// <summary>
    /// Reads only the text of the first TxnID and the first Amount child. A missing element leaves
    /// its field null, so its getter returns null.
    /// </summary>
    internal static ApplyCheckToTxnAdd FromXml(XmlNode node)
    {
      ApplyCheckToTxnAdd thisObject = new ApplyCheckToTxnAdd(false);

      XmlElement eTxnID = node["TxnID"];
      XmlNode nTxnID = eTxnID;
      if (eTxnID != null)
      {
        thisObject._txnID = new QBIDType(false);
        thisObject._txnID.SetAsString(nTxnID.InnerText);
      }

      XmlElement eAmount = node["Amount"];
      XmlNode nAmount = eAmount;
      if (eAmount != null)
      {
        thisObject._amount = new QBAmountType(false);
        thisObject._amount.SetAsString(nAmount.InnerText);
      }

      return thisObject;
    }



    #endregion
  }
}
