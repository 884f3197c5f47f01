/*
 * Models one applied-to-transaction entry of a modify request and converts it to and from XML
 * child elements. ToXml writes each field under a given parent in a fixed order and skips values
 * that are null or not set. FromXml builds a new instance from an existing element and allocates
 * only the fields whose elements appear. The getters hand out the field instances themselves, so
 * callers set values on the returned objects rather than replacing them.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class AppliedToTxnMod : IAppliedToTxnMod
  {
    private QBIDType _txnID;
    private QBAmountType _paymentAmount;
    private SetCreditList _setCreditList;
    private QBAmountType _discountAmount;
    private QBBaseRef _discountAccountRef;
    private QBBaseRef _discountClassRef;

    private ObjectType _type = new ObjectType(typeof(AppliedToTxnMod));

    /// <summary>
    /// With init false every field stays null so FromXml can fill only the elements it finds.
    /// Fields absent from the XML then stay null, and ToXml skips them.
    /// </summary>
    internal AppliedToTxnMod(bool init)
    {
      if(!init)
        return;

      _txnID = new QBIDType(true);
      _paymentAmount = new QBAmountType(true);
      _setCreditList = new SetCreditList(true);
      _discountAmount = new QBAmountType(true);
      _discountAccountRef = new QBBaseRef(true);
      _discountClassRef = new QBBaseRef(true);
    }

    #region IAppliedToTxnMod Members

    public IObjectType Type
    {
      get { return _type; }
    }

    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID
    {
      get { return _txnID; }
    }

    [System.Xml.Serialization.XmlElement("PaymentAmount")]
    public IQBAmountType PaymentAmount
    {
      get { return _paymentAmount; }
    }


    /// <summary>
    /// Each item in this list is written as its own SetCredit element, with no wrapping element
    /// around the group.
    /// </summary>
    [System.Xml.Serialization.XmlElement("SetCredit")]
    public ISetCreditList SetCreditList
    {
      get { return _setCreditList; }
    }


    [System.Xml.Serialization.XmlElement("DiscountAmount")]
    public IQBAmountType DiscountAmount
    {
      get { return _discountAmount; }
    }

    [System.Xml.Serialization.XmlElement("DiscountAccountRef")]
    public IQBBaseRef DiscountAccountRef
    {
      get { return _discountAccountRef; }
    }

    [System.Xml.Serialization.XmlElement("DiscountClassRef")]
    public IQBBaseRef DiscountClassRef
    {
      get { return _discountClassRef; }
    }

    /// <summary>
    /// Appends children in the order TxnID, PaymentAmount, SetCredit, DiscountAmount,
    /// DiscountAccountRef, DiscountClassRef, so moving a block changes the output order. parent
    /// must sit inside a document, not be the document itself, because every element is created
    /// through parent.OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {

      if (_txnID != null && _txnID.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("TxnID");
        string s = _txnID.ToXmlString();
        // Only the text assignment is guarded, so a null ToXmlString result still leaves an empty
        // element appended.
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      if (_paymentAmount != null && _paymentAmount.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("PaymentAmount");
        string s = _paymentAmount.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      SetCreditList listSetCredit = _setCreditList;
      if(listSetCredit != null)
      {
        // Each SetCredit element is appended before the item writes into it, so an item that adds
        // nothing still yields an empty SetCredit element. An empty list writes none.
        foreach(SetCredit itemSetCredit in listSetCredit)
        {
          XmlElement e = parent.OwnerDocument.CreateElement("SetCredit");
          parent.AppendChild(e);
          itemSetCredit.ToXml(e);
        }
      }

      if (_discountAmount != null && _discountAmount.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("DiscountAmount");
        string s = _discountAmount.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      QBBaseRef discountAccountRef = _discountAccountRef;
      if(discountAccountRef != null)
      {
        // Unlike SetCredit, the ref element is filled first and appended only if it gained child
        // nodes, so an unset reference leaves no element at all.
        XmlElement e = parent.OwnerDocument.CreateElement("DiscountAccountRef");
        (discountAccountRef as QBBaseRef).ToXml(e);
        if(e.HasChildNodes)
          parent.AppendChild(e);
      }

      QBBaseRef discountClassRef = _discountClassRef;
      if(discountClassRef != null)
      {
        XmlElement e = parent.OwnerDocument.CreateElement("DiscountClassRef");
        (discountClassRef as QBBaseRef).ToXml(e);
        if(e.HasChildNodes)
          parent.AppendChild(e);
      }
    }

    internal static AppliedToTxnMod FromXml(XmlNode node)
    {
      // Starts from an instance whose fields are all null, so a missing element below leaves its
      // field null and its getter returning null.
      AppliedToTxnMod thisObject = new AppliedToTxnMod(false);

      // The indexer returns only the first child element named TxnID, so a duplicate is ignored.
      // Its InnerText goes to SetAsString without trimming.
      XmlElement eTxnID = node["TxnID"];
      XmlNode nTxnID = eTxnID;
      if (eTxnID != null)
      {
        thisObject._txnID = new QBIDType(false);
        thisObject._txnID.SetAsString(nTxnID.InnerText);
      }

      XmlElement ePaymentAmount = node["PaymentAmount"];
      XmlNode nPaymentAmount = ePaymentAmount;
      if (ePaymentAmount != null)
      {
        thisObject._paymentAmount = new QBAmountType(false);
        thisObject._paymentAmount.SetAsString(nPaymentAmount.InnerText);
      }

      // SelectNodes matches direct SetCredit children in document order. If none are found, the
      // list stays null rather than empty. For example, two SetCredit children give a list of two
      // items, each built by SetCredit.FromXml.
      XmlNodeList nListSetCredit = node.SelectNodes("SetCredit");
      if (nListSetCredit != null && nListSetCredit.Count > 0)
      {
        thisObject._setCreditList = new SetCreditList(false);
        foreach (XmlNode n in nListSetCredit)
          thisObject._setCreditList.Add(SetCredit.FromXml(n));
      }

      XmlElement eDiscountAmount = node["DiscountAmount"];
      XmlNode nDiscountAmount = eDiscountAmount;
      if (eDiscountAmount != null)
      {
        thisObject._discountAmount = new QBAmountType(false);
        thisObject._discountAmount.SetAsString(nDiscountAmount.InnerText);
      }

      XmlElement eDiscountAccountRef = node["DiscountAccountRef"];
      XmlNode nDiscountAccountRef = eDiscountAccountRef;
      // The reference is rebuilt by QBBaseRef.FromXml from the whole element, not from its text.
      if (eDiscountAccountRef != null)
        thisObject._discountAccountRef = QBBaseRef.FromXml(nDiscountAccountRef);

      XmlElement eDiscountClassRef = node["DiscountClassRef"];
      XmlNode nDiscountClassRef = eDiscountClassRef;
      if (eDiscountClassRef != null)
        thisObject._discountClassRef = QBBaseRef.FromXml(nDiscountClassRef);

      return thisObject;
    }



    #endregion
  }
}
