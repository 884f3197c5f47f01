/*
 * Holds one credit memo line as read back in a response, with value, reference and choice-group
 * fields much like the modify line. It also carries a taxable flag, a card transaction group and a
 * repeating list of DataExtRet entries. FromXml fills it from a node, leaving absent elements
 * null, and ToXml writes it back in a fixed order, skipping unset values and groups that produce
 * no children. The init flag chooses between those states: true gives each data field an empty
 * wrapper, and false leaves them for FromXml. CreditMemoLineRetList collects lines and creates
 * initialised ones through Append.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// Credit memo line group returned (not used for customer credit memos)
   /// </summary>
   public class CreditMemoLineRet:ICreditMemoLineRet,IQBBase
   {
      private QBIDType _txnLineID;
      private QBBaseRef _itemRef;
      private QBStringType _desc;
      private QBQuanType _quantity;
      private QBStringType _unitOfMeasure;
      private QBBaseRef _overrideUOMSetRef;
      /// <summary>
      /// Choice group for the rate; it reads from and writes to the line node directly rather than
      /// through an element of its own.
      /// </summary>
      private ORRate _orrate;
      private QBBaseRef _classRef;
      private QBAmountType _amount;
      private QBAmountType _taxAmount;
      private QBBaseRef _inventorySiteRef;
      private QBBaseRef _inventorySiteLocationRef;
      private ORSerialLotNumber _orserialLotNumber;
      private QBDateType _serviceDate;
      private QBBaseRef _salesTaxCodeRef;
      /// <summary>
      /// Boolean value wrapper, handled like the other simple values: written only when set, read
      /// from the text of an IsTaxable element.
      /// </summary>
      private QBBoolType _isTaxable;
      private QBStringType _other1;
      private QBStringType _other2;
      /// <summary>
      /// Nested group serialised inside its own CreditCardTxnInfo element, in the same way as the
      /// reference fields.
      /// </summary>
      private CreditCardTxnInfo _creditCardTxnInfo;
      /// <summary>
      /// Holds zero or more DataExtRet entries. After FromXml it is null, not empty, when the node
      /// has none, while init true gives an empty list.
      /// </summary>
      private DataExtRetList _dataExtRetList;
      /// <summary>
      /// Created by the field initializer, so it is present even on lines built through FromXml.
      /// </summary>
      private ObjectType _type=new ObjectType(typeof(CreditMemoLineRet));
      /// <summary>
      /// Init false leaves every data field null for FromXml to fill from the elements it finds.
      /// Init true gives each one a wrapper or an empty list, so getters on a line from Append
      /// never return null.
      /// </summary>
      internal CreditMemoLineRet(bool init)
      {
         if(init==false)
         {
            return;
         }
         _txnLineID=new QBIDType(true);
         _itemRef=new QBBaseRef(true);
         _desc=new QBStringType(true);
         _quantity=new QBQuanType(true);
         _unitOfMeasure=new QBStringType(true);
         _overrideUOMSetRef=new QBBaseRef(true);
         _orrate=new ORRate(true);
         _classRef=new QBBaseRef(true);
         _amount=new QBAmountType(true);
         _taxAmount=new QBAmountType(true);
         _inventorySiteRef=new QBBaseRef(true);
         _inventorySiteLocationRef=new QBBaseRef(true);
         _orserialLotNumber=new ORSerialLotNumber(true);
         _serviceDate=new QBDateType(true);
         _salesTaxCodeRef=new QBBaseRef(true);
         _isTaxable=new QBBoolType(true);
         _other1=new QBStringType(true);
         _other2=new QBStringType(true);
         _creditCardTxnInfo=new CreditCardTxnInfo(true);
         _dataExtRetList=new DataExtRetList(true);
      }
      /// <summary>
      /// QBFC Type Information.
      /// </summary>
      public IObjectType Type
      {
         get
         {
            return _type;
         }
      }

      
      /// <summary>
      /// As in the modify line, getters return the stored wrapper itself. They return null for
      /// elements absent from the XML a line was read from.
      /// </summary>
      [System.Xml.Serialization.XmlElement("TxnLineID")]
      public IQBIDType TxnLineID
      {
         get 
          {
              return _txnLineID;
          }
      }
      
      [System.Xml.Serialization.XmlElement("ItemRef")]
      public IQBBaseRef ItemRef
      {
         get 
          {
              return _itemRef;
          }
      }
      
      [System.Xml.Serialization.XmlElement("Desc")]
      public IQBStringType Desc
      {
         get 
          {
              return _desc;
          }
      }
      
      [System.Xml.Serialization.XmlElement("Quantity")]
      public IQBQuanType Quantity
      {
         get 
          {
              return _quantity;
          }
      }
      
      [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
      public IQBStringType UnitOfMeasure
      {
         get 
          {
              return _unitOfMeasure;
          }
      }
      
      [System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
      public IQBBaseRef OverrideUOMSetRef
      {
         get 
          {
              return _overrideUOMSetRef;
          }
      }
      
      [System.Xml.Serialization.XmlElement("ORRate")]
      public IORRate ORRate
      {
         get 
          {
              return _orrate;
          }
      }
      
      [System.Xml.Serialization.XmlElement("ClassRef")]
      public IQBBaseRef ClassRef
      {
         get 
          {
              return _classRef;
          }
      }
      
      [System.Xml.Serialization.XmlElement("Amount")]
      public IQBAmountType Amount
      {
         get 
          {
              return _amount;
          }
      }
      
      [System.Xml.Serialization.XmlElement("TaxAmount")]
      public IQBAmountType TaxAmount
      {
         get 
          {
              return _taxAmount;
          }
      }
      
      [System.Xml.Serialization.XmlElement("InventorySiteRef")]
      public IQBBaseRef InventorySiteRef
      {
         get 
          {
              return _inventorySiteRef;
          }
      }
      
      [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
      public IQBBaseRef InventorySiteLocationRef
      {
         get 
          {
              return _inventorySiteLocationRef;
          }
      }
      
      [System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
      public IORSerialLotNumber ORSerialLotNumber
      {
         get 
          {
              return _orserialLotNumber;
          }
      }
      
      [System.Xml.Serialization.XmlElement("ServiceDate")]
      public IQBDateType ServiceDate
      {
         get 
          {
              return _serviceDate;
          }
      }
      
      [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
      public IQBBaseRef SalesTaxCodeRef
      {
         get 
          {
              return _salesTaxCodeRef;
          }
      }
      
      /// <summary>
      /// Null on a line read from XML without an IsTaxable element, so callers of such lines need
      /// to check before reading the flag.
      /// </summary>
      [System.Xml.Serialization.XmlElement("IsTaxable")]
      public IQBBoolType IsTaxable
      {
         get 
          {
              return _isTaxable;
          }
      }
      
      [System.Xml.Serialization.XmlElement("Other1")]
      public IQBStringType Other1
      {
         get 
          {
              return _other1;
          }
      }
      
      [System.Xml.Serialization.XmlElement("Other2")]
      public IQBStringType Other2
      {
         get 
          {
              return _other2;
          }
      }
      
      [System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
      public ICreditCardTxnInfo CreditCardTxnInfo
      {
         get 
          {
              return _creditCardTxnInfo;
          }
      }
      
      /// <summary>
      /// The serialisation name is DataExtRet, the name of each repeated entry, matching the
      /// element name ToXml writes and FromXml selects.
      /// </summary>
      [System.Xml.Serialization.XmlElement("DataExtRet")]
      public IDataExtRetList DataExtRetList
      {
         get 
          {
              return _dataExtRetList;
          }
      }


      /// <summary>
      /// Appends the line's fields under parent in the order of the blocks below, creating elements
      /// through parent.OwnerDocument. Parent must sit inside a document, and reordering blocks
      /// changes the order of the output elements.
      /// </summary>
      internal void ToXml(System.Xml.XmlNode parent)
      {
         // Simple values are skipped when null or not set. An element whose ToXmlString returns
         // null is still appended, with empty text.
         if(_txnLineID!=null && _txnLineID.IsSet())
         {
            XmlElement txnLineID=parent.OwnerDocument.CreateElement("TxnLineID");
            string txnLineIDXmlVal0=_txnLineID.ToXmlString();
            if(txnLineIDXmlVal0!=null)
            {
               txnLineID.InnerText=txnLineIDXmlVal0;
            }
            parent.AppendChild(txnLineID);
         }
         // The reference is written into a detached element that is attached only if it gained
         // children, so an untouched reference produces no empty element.
         if(_itemRef!=null)
         {
            XmlElement itemRef=parent.OwnerDocument.CreateElement("ItemRef");
            _itemRef.ToXml(itemRef);
            if(itemRef.HasChildNodes)
            {
               parent.AppendChild(itemRef);
            }
         }
         if(_desc!=null && _desc.IsSet())
         {
            XmlElement desc=parent.OwnerDocument.CreateElement("Desc");
            string descXmlVal0=_desc.ToXmlString();
            if(descXmlVal0!=null)
            {
               desc.InnerText=descXmlVal0;
            }
            parent.AppendChild(desc);
         }
         if(_quantity!=null && _quantity.IsSet())
         {
            XmlElement quantity=parent.OwnerDocument.CreateElement("Quantity");
            string quantityXmlVal0=_quantity.ToXmlString();
            if(quantityXmlVal0!=null)
            {
               quantity.InnerText=quantityXmlVal0;
            }
            parent.AppendChild(quantity);
         }
         if(_unitOfMeasure!=null && _unitOfMeasure.IsSet())
         {
            XmlElement unitOfMeasure=parent.OwnerDocument.CreateElement("UnitOfMeasure");
            string unitOfMeasureXmlVal0=_unitOfMeasure.ToXmlString();
            if(unitOfMeasureXmlVal0!=null)
            {
               unitOfMeasure.InnerText=unitOfMeasureXmlVal0;
            }
            parent.AppendChild(unitOfMeasure);
         }
         if(_overrideUOMSetRef!=null)
         {
            XmlElement overrideUOMSetRef=parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
            _overrideUOMSetRef.ToXml(overrideUOMSetRef);
            if(overrideUOMSetRef.HasChildNodes)
            {
               parent.AppendChild(overrideUOMSetRef);
            }
         }
         // The rate group is passed parent directly, so its output appears among the line's own
         // fields rather than inside a wrapper created here.
         if(_orrate!=null)
         {
            _orrate.ToXml(parent);
         }
         if(_classRef!=null)
         {
            XmlElement classRef=parent.OwnerDocument.CreateElement("ClassRef");
            _classRef.ToXml(classRef);
            if(classRef.HasChildNodes)
            {
               parent.AppendChild(classRef);
            }
         }
         if(_amount!=null && _amount.IsSet())
         {
            XmlElement amount=parent.OwnerDocument.CreateElement("Amount");
            string amountXmlVal0=_amount.ToXmlString();
            if(amountXmlVal0!=null)
            {
               amount.InnerText=amountXmlVal0;
            }
            parent.AppendChild(amount);
         }
         if(_taxAmount!=null && _taxAmount.IsSet())
         {
            XmlElement taxAmount=parent.OwnerDocument.CreateElement("TaxAmount");
            string taxAmountXmlVal0=_taxAmount.ToXmlString();
            if(taxAmountXmlVal0!=null)
            {
               taxAmount.InnerText=taxAmountXmlVal0;
            }
            parent.AppendChild(taxAmount);
         }
         if(_inventorySiteRef!=null)
         {
            XmlElement inventorySiteRef=parent.OwnerDocument.CreateElement("InventorySiteRef");
            _inventorySiteRef.ToXml(inventorySiteRef);
            if(inventorySiteRef.HasChildNodes)
            {
               parent.AppendChild(inventorySiteRef);
            }
         }
         if(_inventorySiteLocationRef!=null)
         {
            XmlElement inventorySiteLocationRef=parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
            _inventorySiteLocationRef.ToXml(inventorySiteLocationRef);
            if(inventorySiteLocationRef.HasChildNodes)
            {
               parent.AppendChild(inventorySiteLocationRef);
            }
         }
         // Written straight under parent, after the inventory location references and before
         // ServiceDate.
         if(_orserialLotNumber!=null)
         {
            _orserialLotNumber.ToXml(parent);
         }
         if(_serviceDate!=null && _serviceDate.IsSet())
         {
            XmlElement serviceDate=parent.OwnerDocument.CreateElement("ServiceDate");
            string serviceDateXmlVal0=_serviceDate.ToXmlString();
            if(serviceDateXmlVal0!=null)
            {
               serviceDate.InnerText=serviceDateXmlVal0;
            }
            parent.AppendChild(serviceDate);
         }
         if(_salesTaxCodeRef!=null)
         {
            XmlElement salesTaxCodeRef=parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
            _salesTaxCodeRef.ToXml(salesTaxCodeRef);
            if(salesTaxCodeRef.HasChildNodes)
            {
               parent.AppendChild(salesTaxCodeRef);
            }
         }
         // Written as the text ToXmlString produces, and only once the flag has been set.
         if(_isTaxable!=null && _isTaxable.IsSet())
         {
            XmlElement isTaxable=parent.OwnerDocument.CreateElement("IsTaxable");
            string isTaxableXmlVal0=_isTaxable.ToXmlString();
            if(isTaxableXmlVal0!=null)
            {
               isTaxable.InnerText=isTaxableXmlVal0;
            }
            parent.AppendChild(isTaxable);
         }
         if(_other1!=null && _other1.IsSet())
         {
            XmlElement other1=parent.OwnerDocument.CreateElement("Other1");
            string other1XmlVal0=_other1.ToXmlString();
            if(other1XmlVal0!=null)
            {
               other1.InnerText=other1XmlVal0;
            }
            parent.AppendChild(other1);
         }
         if(_other2!=null && _other2.IsSet())
         {
            XmlElement other2=parent.OwnerDocument.CreateElement("Other2");
            string other2XmlVal0=_other2.ToXmlString();
            if(other2XmlVal0!=null)
            {
               other2.InnerText=other2XmlVal0;
            }
            parent.AppendChild(other2);
         }
         // Uses the same detached-element check as the references, so a card info group that
         // writes nothing leaves no CreditCardTxnInfo element.
         if(_creditCardTxnInfo!=null)
         {
            XmlElement creditCardTxnInfo=parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
            _creditCardTxnInfo.ToXml(creditCardTxnInfo);
            if(creditCardTxnInfo.HasChildNodes)
            {
               parent.AppendChild(creditCardTxnInfo);
            }
         }
         // Each entry gets its own DataExtRet element directly under parent, with no element for
         // the list as a whole. Unlike the references above, the element is attached before the
         // entry fills it, so an entry that writes nothing still leaves an empty DataExtRet
         // element. Three entries give three sibling elements in list order after Other2.
         if(_dataExtRetList!=null)
         {
            foreach(DataExtRet dataExtRet in _dataExtRetList)
            {
               XmlElement dataExtRetElem=parent.OwnerDocument.CreateElement("DataExtRet");
               parent.AppendChild(dataExtRetElem);
               dataExtRet.ToXml(dataExtRetElem);
            }
         }
      }
      /// <summary>
      /// Reads each field from the child element of that name, using the indexer's first match.
      /// Only the DataExtRet entries are gathered from all matching children. The object starts
      /// with init false, so anything not found stays null.
      /// </summary>
      internal static CreditMemoLineRet FromXml(XmlNode node)
      {
         CreditMemoLineRet retVal=new CreditMemoLineRet(false);
         XmlNode txnLineID=node["TxnLineID"];
         if(txnLineID!=null)
         {
            retVal._txnLineID=new QBIDType(false);
            // SetAsString gets the element's raw InnerText; conversion and checking of the text
            // are left to the wrapper.
            retVal._txnLineID.SetAsString(txnLineID.InnerText);
         }
         XmlNode itemRef=node["ItemRef"];
         if(itemRef!=null)
         {
            retVal._itemRef=QBBaseRef.FromXml(itemRef);
         }
         XmlNode desc=node["Desc"];
         if(desc!=null)
         {
            retVal._desc=new QBStringType(false);
            retVal._desc.SetAsString(desc.InnerText);
         }
         XmlNode quantity=node["Quantity"];
         if(quantity!=null)
         {
            retVal._quantity=new QBQuanType(false);
            retVal._quantity.SetAsString(quantity.InnerText);
         }
         XmlNode unitOfMeasure=node["UnitOfMeasure"];
         if(unitOfMeasure!=null)
         {
            retVal._unitOfMeasure=new QBStringType(false);
            retVal._unitOfMeasure.SetAsString(unitOfMeasure.InnerText);
         }
         XmlNode overrideUOMSetRef=node["OverrideUOMSetRef"];
         if(overrideUOMSetRef!=null)
         {
            retVal._overrideUOMSetRef=QBBaseRef.FromXml(overrideUOMSetRef);
         }
         // The rate group is read from the whole line node, and its result is stored even when
         // none of its elements is present.
         retVal._orrate=Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);
         XmlNode classRef=node["ClassRef"];
         if(classRef!=null)
         {
            retVal._classRef=QBBaseRef.FromXml(classRef);
         }
         XmlNode amount=node["Amount"];
         if(amount!=null)
         {
            retVal._amount=new QBAmountType(false);
            retVal._amount.SetAsString(amount.InnerText);
         }
         XmlNode taxAmount=node["TaxAmount"];
         if(taxAmount!=null)
         {
            retVal._taxAmount=new QBAmountType(false);
            retVal._taxAmount.SetAsString(taxAmount.InnerText);
         }
         XmlNode inventorySiteRef=node["InventorySiteRef"];
         if(inventorySiteRef!=null)
         {
            retVal._inventorySiteRef=QBBaseRef.FromXml(inventorySiteRef);
         }
         XmlNode inventorySiteLocationRef=node["InventorySiteLocationRef"];
         if(inventorySiteLocationRef!=null)
         {
            retVal._inventorySiteLocationRef=QBBaseRef.FromXml(inventorySiteLocationRef);
         }
         // Assigned unconditionally from the line node, like the rate group.
         retVal._orserialLotNumber=Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
         XmlNode serviceDate=node["ServiceDate"];
         if(serviceDate!=null)
         {
            retVal._serviceDate=new QBDateType(false);
            retVal._serviceDate.SetAsString(serviceDate.InnerText);
         }
         XmlNode salesTaxCodeRef=node["SalesTaxCodeRef"];
         if(salesTaxCodeRef!=null)
         {
            retVal._salesTaxCodeRef=QBBaseRef.FromXml(salesTaxCodeRef);
         }
         // The flag is parsed by the wrapper from the element's InnerText; this method does no
         // conversion of its own.
         XmlNode isTaxable=node["IsTaxable"];
         if(isTaxable!=null)
         {
            retVal._isTaxable=new QBBoolType(false);
            retVal._isTaxable.SetAsString(isTaxable.InnerText);
         }
         XmlNode other1=node["Other1"];
         if(other1!=null)
         {
            retVal._other1=new QBStringType(false);
            retVal._other1.SetAsString(other1.InnerText);
         }
         XmlNode other2=node["Other2"];
         if(other2!=null)
         {
            retVal._other2=new QBStringType(false);
            retVal._other2.SetAsString(other2.InnerText);
         }
         XmlNode creditCardTxnInfo=node["CreditCardTxnInfo"];
         if(creditCardTxnInfo!=null)
         {
            // The nested group's FromXml is given the CreditCardTxnInfo child, not the line node,
            // so it reads its parts relative to that element.
            retVal._creditCardTxnInfo=Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(creditCardTxnInfo);
         }
         // SelectNodes with this relative path returns every direct child element named DataExtRet
         // in document order, not only the first as the indexer does. The list is created only
         // when at least one match exists: two matches give a two-entry list, and zero leave the
         // field null.
         XmlNodeList dataExtRetList=node.SelectNodes("DataExtRet");
         if(dataExtRetList!=null && dataExtRetList.Count>0)
         {
            retVal._dataExtRetList=new DataExtRetList(false);
            foreach (XmlNode dataExtRet in dataExtRetList)
            {
               retVal._dataExtRetList.Add(DataExtRet.FromXml(dataExtRet));
            }
         }
         return retVal;
      }
   }

   /// <summary>
   /// List of CreditMemoLineRet elements.
   /// </summary>
   public class CreditMemoLineRetList:QBBaseListType<ICreditMemoLineRet>,ICreditMemoLineRetList
   {
      private ObjectType _type=new ObjectType(typeof(CreditMemoLineRetList));
      internal CreditMemoLineRetList(bool init)
      {
      }
      /// <summary>
      /// QBFC Type Information.
      /// </summary>
      public override IObjectType Type
      {
         get
         {
            return _type;
         }
      }
      /// <summary>
      /// Creates a line with every data field initialised, including an empty DataExtRet list. It
      /// adds the line to this list and returns that same object for the caller to fill in place.
      /// </summary>
      public override ICreditMemoLineRet Append()
      {
         CreditMemoLineRet retVal=new CreditMemoLineRet(true);
         this.Add(retVal);
         return retVal;
      }
   }
}
