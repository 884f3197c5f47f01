/*
 * Models one check-application entry of a modify request, with a transaction ID and an amount, and
 * maps it to and from XML children. On output, TxnID is written as text when set, or else as an
 * empty element with a useMacro attribute when only a macro is set, followed by Amount if set. On
 * input, only the fields whose elements are present get allocated.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ApplyCheckToTxnMod : IApplyCheckToTxnMod
  {
    private QBIDType _txnID;
    private QBAmountType _amount;

    private ObjectType _type = new ObjectType(typeof(ApplyCheckToTxnMod));

    internal ApplyCheckToTxnMod(bool init)
    {
      if(!init)
        return;

      _txnID = new QBIDType(true);
      _amount = new QBAmountType(true);
    }

    #region IApplyCheckToTxnMod Members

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

      // The two TxnID branches are exclusive: a set value is written and any macro is then
      // ignored.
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
        // The attribute is created from the parent's owner document and attached to TxnID before
        // its value from GetValueUseMacro is assigned.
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
    /// Takes the text of the first TxnID and the first Amount child only. Absent elements leave
    /// their fields null rather than empty objects.
    /// </summary>
    internal static ApplyCheckToTxnMod FromXml(XmlNode node)
    {
      ApplyCheckToTxnMod thisObject = new ApplyCheckToTxnMod(false);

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
