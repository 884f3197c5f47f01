/*
 * Models one applied-to-transaction entry as read from a response. Its eleven data fields cover
 * the transaction's identity, date, reference number, amounts, line details, discount data and
 * linked transactions. FromXml reads an element into a new instance and allocates only the fields
 * whose elements are present. ToXml writes the non-null, set fields back as children of a given
 * parent in a fixed order. Repeated children, TxnLineDetail and LinkedTxn, map to list fields,
 * with one element per item and no wrapper.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class AppliedToTxnRet : IAppliedToTxnRet
  {
    private QBIDType _txnID;
    private QBENTxnTypeType _txnType;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private QBAmountType _balanceRemaining;
    private QBAmountType _amount;
    private TxnLineDetailList _txnLineDetailList;
    private QBAmountType _discountAmount;
    private QBBaseRef _discountAccountRef;
    private QBBaseRef _discountClassRef;
    private LinkedTxnList _linkedTxnList;

    private ObjectType _type = new ObjectType(typeof(AppliedToTxnRet));

    /// <summary>
    /// With init true, every getter returns a live, empty object the caller can fill. With init
    /// false, all eleven data fields stay null, which is the state FromXml starts from.
    /// </summary>
    internal AppliedToTxnRet(bool init)
    {
      if(!init)
        return;

      _txnID = new QBIDType(true);
      _txnType = new QBENTxnTypeType(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _balanceRemaining = new QBAmountType(true);
      _amount = new QBAmountType(true);
      _txnLineDetailList = new TxnLineDetailList(true);
      _discountAmount = new QBAmountType(true);
      _discountAccountRef = new QBBaseRef(true);
      _discountClassRef = new QBBaseRef(true);
      _linkedTxnList = new LinkedTxnList(true);
    }

    #region IAppliedToTxnRet Members

    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// After FromXml, this getter returns null when the source element had no TxnID child. The same
    /// holds for each other getter and its element.
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID
    {
      get { return _txnID; }
    }

    [System.Xml.Serialization.XmlElement("TxnType")]
    public IQBENTxnTypeType TxnType
    {
      get { return _txnType; }
    }

    [System.Xml.Serialization.XmlElement("TxnDate")]
    public IQBDateType TxnDate
    {
      get { return _txnDate; }
    }

    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber
    {
      get { return _refNumber; }
    }

    [System.Xml.Serialization.XmlElement("BalanceRemaining")]
    public IQBAmountType BalanceRemaining
    {
      get { return _balanceRemaining; }
    }

    [System.Xml.Serialization.XmlElement("Amount")]
    public IQBAmountType Amount
    {
      get { return _amount; }
    }


    /// <summary>
    /// Backs the repeated TxnLineDetail element: each item becomes one element of that name.
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnLineDetail")]
    public ITxnLineDetailList TxnLineDetailList
    {
      get { return _txnLineDetailList; }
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


    [System.Xml.Serialization.XmlElement("LinkedTxn")]
    public ILinkedTxnList LinkedTxnList
    {
      get { return _linkedTxnList; }
    }

    /// <summary>
    /// Writes children in the order TxnID, TxnType, TxnDate, RefNumber, BalanceRemaining, Amount,
    /// TxnLineDetail, DiscountAmount, DiscountAccountRef, DiscountClassRef, LinkedTxn, so moving a
    /// block changes that order. parent must be a node inside a document, because elements come
    /// from parent.OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {

      // Scalar fields are written only when they are non-null and IsSet is true. If ToXmlString
      // returns null, the element is still appended, empty.
      if (_txnID != null && _txnID.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("TxnID");
        string s = _txnID.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      if (_txnType != null && _txnType.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("TxnType");
        string s = _txnType.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      if (_txnDate != null && _txnDate.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("TxnDate");
        string s = _txnDate.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      if (_refNumber != null && _refNumber.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("RefNumber");
        string s = _refNumber.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      if (_balanceRemaining != null && _balanceRemaining.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("BalanceRemaining");
        string s = _balanceRemaining.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      if (_amount != null && _amount.IsSet())
      {
        XmlElement e = parent.OwnerDocument.CreateElement("Amount");
        string s = _amount.ToXmlString();
        if (s != null)
          e.InnerText = s;
        parent.AppendChild(e);
      }

      TxnLineDetailList listTxnLineDetails = _txnLineDetailList;
      if(listTxnLineDetails != null)
      {
        // Each TxnLineDetail element is appended before the item writes into it, so every item
        // yields an element even if it adds nothing. An empty or null list yields none.
        foreach(TxnLineDetail itemTxnLineDetail in listTxnLineDetails)
        {
          XmlElement e = parent.OwnerDocument.CreateElement("TxnLineDetail");
          parent.AppendChild(e);
          itemTxnLineDetail.ToXml(e);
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
        // The ref element joins the parent only after QBBaseRef.ToXml has given it child nodes, so
        // a reference with nothing set leaves no element.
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

      LinkedTxnList listLinkedTxns = _linkedTxnList;
      if(listLinkedTxns != null)
      {
        // LinkedTxn items follow the same append-then-fill order as TxnLineDetail, so each item
        // always produces one element.
        foreach(LinkedTxn itemLinkedTxn in listLinkedTxns)
        {
          XmlElement e = parent.OwnerDocument.CreateElement("LinkedTxn");
          parent.AppendChild(e);
          itemLinkedTxn.ToXml(e);
        }
      }
    }

    internal static AppliedToTxnRet FromXml(XmlNode node)
    {
      // All data fields begin null here, and each block below assigns one only if its element
      // exists.
      AppliedToTxnRet thisObject = new AppliedToTxnRet(false);

      // The indexer picks only the first child element of that name, so any later duplicate is
      // ignored. The element's InnerText is passed to SetAsString as it stands.
      XmlElement eTxnID = node["TxnID"];
      XmlNode nTxnID = eTxnID;
      if (eTxnID != null)
      {
        thisObject._txnID = new QBIDType(false);
        thisObject._txnID.SetAsString(nTxnID.InnerText);
      }

      XmlElement eTxnType = node["TxnType"];
      XmlNode nTxnType = eTxnType;
      if (eTxnType != null)
      {
        thisObject._txnType = new QBENTxnTypeType(false);
        thisObject._txnType.SetAsString(nTxnType.InnerText);
      }

      XmlElement eTxnDate = node["TxnDate"];
      XmlNode nTxnDate = eTxnDate;
      if (eTxnDate != null)
      {
        thisObject._txnDate = new QBDateType(false);
        thisObject._txnDate.SetAsString(nTxnDate.InnerText);
      }

      XmlElement eRefNumber = node["RefNumber"];
      XmlNode nRefNumber = eRefNumber;
      if (eRefNumber != null)
      {
        thisObject._refNumber = new QBStringType(false);
        thisObject._refNumber.SetAsString(nRefNumber.InnerText);
      }

      XmlElement eBalanceRemaining = node["BalanceRemaining"];
      XmlNode nBalanceRemaining = eBalanceRemaining;
      if (eBalanceRemaining != null)
      {
        thisObject._balanceRemaining = new QBAmountType(false);
        thisObject._balanceRemaining.SetAsString(nBalanceRemaining.InnerText);
      }

      XmlElement eAmount = node["Amount"];
      XmlNode nAmount = eAmount;
      if (eAmount != null)
      {
        thisObject._amount = new QBAmountType(false);
        thisObject._amount.SetAsString(nAmount.InnerText);
      }

      // Collects direct TxnLineDetail children in document order. With none, the field stays null
      // instead of holding an empty list. For example, three TxnLineDetail children yield a list
      // of three items, each built by TxnLineDetail.FromXml.
      XmlNodeList nListTxnLineDetail = node.SelectNodes("TxnLineDetail");
      if (nListTxnLineDetail != null && nListTxnLineDetail.Count > 0)
      {
        thisObject._txnLineDetailList = new TxnLineDetailList(false);
        foreach (XmlNode n in nListTxnLineDetail)
          thisObject._txnLineDetailList.Add(TxnLineDetail.FromXml(n));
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
      // The reference is rebuilt from the whole element by QBBaseRef.FromXml, not from its text.
      if (eDiscountAccountRef != null)
        thisObject._discountAccountRef = QBBaseRef.FromXml(nDiscountAccountRef);

      XmlElement eDiscountClassRef = node["DiscountClassRef"];
      XmlNode nDiscountClassRef = eDiscountClassRef;
      if (eDiscountClassRef != null)
        thisObject._discountClassRef = QBBaseRef.FromXml(nDiscountClassRef);

      // Same rule as TxnLineDetail: no LinkedTxn children leaves the list null, and otherwise
      // items keep document order.
      XmlNodeList nListLinkedTxn = node.SelectNodes("LinkedTxn");
      if (nListLinkedTxn != null && nListLinkedTxn.Count > 0)
      {
        thisObject._linkedTxnList = new LinkedTxnList(false);
        foreach (XmlNode n in nListLinkedTxn)
          thisObject._linkedTxnList.Add(LinkedTxn.FromXml(n));
      }

      return thisObject;
    }



    #endregion
  }
}
