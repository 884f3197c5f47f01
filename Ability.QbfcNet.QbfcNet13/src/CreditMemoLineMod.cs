/*
 * Holds the editable fields of one credit memo line for a modify request and converts them to and
 * from XML elements. The constructor's init flag picks between two states: true gives each data
 * field a fresh wrapper for callers to fill through the interface getters, and false leaves them
 * null so FromXml sets only those whose element appears in the node. ToXml writes the fields in a
 * fixed order under a parent node. It skips simple values that are not set and reference fields
 * that produce no child nodes. CreditMemoLineModList stores lines and hands out new initialised
 * ones through Append.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// Modify credit memo line (not used for customer credit memos)
   /// </summary>
   public class CreditMemoLineMod:ICreditMemoLineMod,IQBBase
   {
      private QBIDType _txnLineID;
      private QBBaseRef _itemRef;
      private QBStringType _desc;
      private QBQuanType _quantity;
      private QBStringType _unitOfMeasure;
      private QBBaseRef _overrideUOMSetRef;
      /// <summary>
      /// Choice-group field: unlike the references, it has no element created for it in ToXml and
      /// is read from the line node itself in FromXml.
      /// </summary>
      private ORRatePriceLevel _orratePriceLevel;
      private QBBaseRef _classRef;
      private QBAmountType _amount;
      private QBAmountType _taxAmount;
      private QBBaseRef _inventorySiteRef;
      private QBBaseRef _inventorySiteLocationRef;
      /// <summary>
      /// Another choice group handled like _orratePriceLevel: it is given the line's parent node
      /// for writing and the line node for reading.
      /// </summary>
      private ORSerialLotNumber _orserialLotNumber;
      private QBDateType _serviceDate;
      private QBBaseRef _salesTaxCodeRef;
      private QBBaseRef _overrideItemAccountRef;
      private QBStringType _other1;
      private QBStringType _other2;
      /// <summary>
      /// Set by the field initializer, so it exists even when the constructor returns early with
      /// init false.
      /// </summary>
      private ObjectType _type=new ObjectType(typeof(CreditMemoLineMod));
      /// <summary>
      /// With init false, as FromXml uses it, every data field stays null until FromXml finds its
      /// element. With init true, each field gets a wrapper made with true, so the getters of a
      /// line from Append never return null.
      /// </summary>
      internal CreditMemoLineMod(bool init)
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
         _orratePriceLevel=new ORRatePriceLevel(true);
         _classRef=new QBBaseRef(true);
         _amount=new QBAmountType(true);
         _taxAmount=new QBAmountType(true);
         _inventorySiteRef=new QBBaseRef(true);
         _inventorySiteLocationRef=new QBBaseRef(true);
         _orserialLotNumber=new ORSerialLotNumber(true);
         _serviceDate=new QBDateType(true);
         _salesTaxCodeRef=new QBBaseRef(true);
         _overrideItemAccountRef=new QBBaseRef(true);
         _other1=new QBStringType(true);
         _other2=new QBStringType(true);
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
      /// Each getter returns the stored wrapper itself rather than a copy of its value, so callers
      /// change the line by calling the wrapper's setters. On a line built by FromXml, a getter
      /// returns null for any element the XML lacked.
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
      
      /// <summary>
      /// The getter exposes the choice group as a whole; which of its alternatives is used is kept
      /// inside that object, not in this class.
      /// </summary>
      [System.Xml.Serialization.XmlElement("ORRatePriceLevel")]
      public IORRatePriceLevel ORRatePriceLevel
      {
         get 
          {
              return _orratePriceLevel;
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
      
      [System.Xml.Serialization.XmlElement("OverrideItemAccountRef")]
      public IQBBaseRef OverrideItemAccountRef
      {
         get 
          {
              return _overrideItemAccountRef;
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


      /// <summary>
      /// Appends this line's fields as child elements of parent, creating them through
      /// parent.OwnerDocument. Parent must therefore be a node inside a document; an XmlDocument
      /// passed directly has no OwnerDocument. The order of the blocks below is the order of the
      /// elements in the output, so moving a block changes the XML produced.
      /// </summary>
      internal void ToXml(System.Xml.XmlNode parent)
      {
         // Simple values are written only when both non-null and IsSet is true. If ToXmlString
         // returns null, the element is still appended, just with no text.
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
         // References are built into a detached element first and attached only if their ToXml
         // added children. An untouched reference on an initialised line therefore leaves no empty
         // ItemRef behind.
         if(_itemRef!=null)
         {
            XmlElement itemRef=parent.OwnerDocument.CreateElement("ItemRef");
            _itemRef.ToXml(itemRef);
            if(itemRef.HasChildNodes)
            {
               parent.AppendChild(itemRef);
            }
         }
         // Same pattern as TxnLineID: a null field, as after FromXml without a Desc element, or an
         // unset one writes nothing.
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
         // Same detached-element check as ItemRef, so an empty unit-of-measure set reference is
         // dropped from the output.
         if(_overrideUOMSetRef!=null)
         {
            XmlElement overrideUOMSetRef=parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
            _overrideUOMSetRef.ToXml(overrideUOMSetRef);
            if(overrideUOMSetRef.HasChildNodes)
            {
               parent.AppendChild(overrideUOMSetRef);
            }
         }
         // The choice group is handed parent itself rather than a new element made here, so
         // whatever it writes lands directly among the line's other fields.
         if(_orratePriceLevel!=null)
         {
            _orratePriceLevel.ToXml(parent);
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
         // Amount and TaxAmount are written as the text their wrappers produce; any formatting of
         // the number is done by ToXmlString, not here.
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
         // Like the rate group, the serial or lot group writes straight under parent, between the
         // inventory location and the service date.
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
         // The last reference checked; like the others it needs at least one child node to be
         // emitted.
         if(_overrideItemAccountRef!=null)
         {
            XmlElement overrideItemAccountRef=parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
            _overrideItemAccountRef.ToXml(overrideItemAccountRef);
            if(overrideItemAccountRef.HasChildNodes)
            {
               parent.AppendChild(overrideItemAccountRef);
            }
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
         // Other2 closes the output; any new field added here appears after it in the XML.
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
      }
      /// <summary>
      /// Builds a line from a node whose children are the field elements. Each child is looked up
      /// by name with the indexer, which returns the first child element of that name or null.
      /// Because the object is created with init false, a missing element leaves its field null
      /// rather than holding an empty wrapper.
      /// </summary>
      internal static CreditMemoLineMod FromXml(XmlNode node)
      {
         CreditMemoLineMod retVal=new CreditMemoLineMod(false);
         XmlNode txnLineID=node["TxnLineID"];
         if(txnLineID!=null)
         {
            retVal._txnLineID=new QBIDType(false);
            // The wrapper receives the raw InnerText unchanged; how that text is checked or
            // converted is up to the wrapper's SetAsString.
            retVal._txnLineID.SetAsString(txnLineID.InnerText);
         }
         XmlNode itemRef=node["ItemRef"];
         if(itemRef!=null)
         {
            // Reference elements are parsed by QBBaseRef.FromXml from the child element itself, so
            // its inner parts are read relative to ItemRef.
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
         // The choice group is read from the whole line node, not from a child, and its result is
         // stored even when none of its elements is present.
         retVal._orratePriceLevel=Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);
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
         // Read from the line node in the same way as the rate group, and assigned without a
         // presence check.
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
         XmlNode overrideItemAccountRef=node["OverrideItemAccountRef"];
         if(overrideItemAccountRef!=null)
         {
            retVal._overrideItemAccountRef=QBBaseRef.FromXml(overrideItemAccountRef);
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
         // Fields never found stay null. For example, a node holding only TxnLineID and Amount
         // yields a line whose other getters, apart from the two choice groups, return null.
         return retVal;
      }
   }

   /// <summary>
   /// List of CreditMemoLineMod elements.
   /// </summary>
   public class CreditMemoLineModList:QBBaseListType<ICreditMemoLineMod>,ICreditMemoLineModList
   {
      private ObjectType _type=new ObjectType(typeof(CreditMemoLineModList));
      internal CreditMemoLineModList(bool init)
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
      /// Creates a line with every data field initialised, adds it to this list and returns the
      /// same object. Changes the caller makes through the returned interface are therefore seen by
      /// the list.
      /// </summary>
      public override ICreditMemoLineMod Append()
      {
         CreditMemoLineMod retVal=new CreditMemoLineMod(true);
         this.Add(retVal);
         return retVal;
      }
   }
}
