/*
 * Holds the reply to a wage payroll item query and converts it to and from XML. The reply has
 * status attributes, a retCount and any number of PayrollItemWageRet records. FromXml creates the
 * object uninitialized and fills each field only from what the node contains. ToXml writes the
 * attributes and then one PayrollItemWageRet element per list entry, in list order. Detail hands
 * out the record list, while the iterator getters throw NotImplementedException when read.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Collections.Generic;


public class PayrollItemWageQueryRs : IPayrollItemWageQueryRs, IResponse
{

   /// <summary>
   /// init true gives an empty list that callers can append to. With false, as FromXml uses it, the
   /// list stays null until a record is found.
   /// </summary>
   internal PayrollItemWageQueryRs(  bool init )
   {
      if (!init) return;
      _payrollItemWageRetList = new PayrollItemWageRetList(true);
   }

   private String _requestID;
   private int _statusCode;
   private String _statusSeverity;
   private String _statusMessage;
   /// <summary>
   /// retCount is stored exactly as read from its attribute and is never recomputed from the list,
   /// so it can differ from the number of records held.
   /// </summary>
   private int _retCount;

   private PayrollItemWageRetList _payrollItemWageRetList;

   private ResponseType _type = new ResponseType( typeof(PayrollItemWageQueryRs ) );
   public IResponseType Type { get { return _type; } }

   public String iteratorID
   {
      get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
   }

   public int iteratorRemainingCount
   {
      get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
   }

    [System.Xml.Serialization.XmlAttribute("requestID")]
   public String RequestID
   {
      get { return _requestID; }
   }

   [System.Xml.Serialization.XmlAttribute("statusCode")]
   public int StatusCode
   {
      get { return _statusCode; }
   }

   [System.Xml.Serialization.XmlAttribute("statusSeverity")]
   public String StatusSeverity
   {
      get { return _statusSeverity; }
   }

   [System.Xml.Serialization.XmlAttribute("statusMessage")]
   public String StatusMessage
   {
      get { return _statusMessage; }
   }

   [System.Xml.Serialization.XmlAttribute("retCount")]
   public int retCount
   {
      get { return _retCount; }
   }

   [System.Xml.Serialization.XmlElement("PayrollItemWageRet")]
   public  IPayrollItemWageRetList PayrollItemWageRetList { get { return _payrollItemWageRetList; } }
   /// <summary>
   /// Detail is the same list object, and is null when the parsed reply had no records.
   /// </summary>
   public IQBBase Detail { get { return this.PayrollItemWageRetList; } }

   /// <summary>
   /// The attribute order is fixed: requestID, statusCode, statusSeverity, statusMessage, retCount.
   /// A null string attribute is left out.
   /// </summary>
   internal void ToXml( System.Xml.XmlNode parent )
   {
      if (_requestID != null)
      {
        System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("requestID");
        a.Value = _requestID.ToString();
        parent.Attributes.Append(a);
      }
      {
        System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("statusCode");
        a.Value = _statusCode.ToString();
        parent.Attributes.Append(a);
      }
      if (_statusSeverity != null)
      {
        System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("statusSeverity");
        a.Value = _statusSeverity.ToString();
        parent.Attributes.Append(a);
      }
      if (_statusMessage != null)
      {
        System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("statusMessage");
        a.Value = _statusMessage.ToString();
        parent.Attributes.Append(a);
      }
      {
        // retCount is always written, 0 included, whatever the list holds.
        System.Xml.XmlAttribute a = parent.OwnerDocument.CreateAttribute("retCount");
        a.Value = _retCount.ToString();
        parent.Attributes.Append(a);
      }
      {
         IEnumerable<IPayrollItemWageRet> _list = _payrollItemWageRetList;
         if (_list != null)
         {
            foreach (var _ts in _list)
            {
               // The cast requires every entry to be a PayrollItemWageRet instance; any other
               // IPayrollItemWageRet implementation throws InvalidCastException here.
               PayrollItemWageRet _t = (PayrollItemWageRet)_ts;
               System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("PayrollItemWageRet");
               // Each element is attached before the record fills it and is kept even if left
               // empty, unlike the single-record replies, which drop an empty child.
               parent.AppendChild(element);
               _t.ToXml(element);
            }
         }
      }
   }

   internal static PayrollItemWageQueryRs FromXml( XmlNode node )
   {
      PayrollItemWageQueryRs obj = new PayrollItemWageQueryRs(false);
      {
         System.Xml.XmlAttribute attr;
         if ((attr = node.Attributes["requestID"]) != null)
         {
            obj._requestID = (String) attr.Value;
         }
      }
      {
         System.Xml.XmlAttribute attr;
         int _i;
         if (((attr = node.Attributes["statusCode"]) != null) && int.TryParse(attr.Value, out _i))
         {
            obj._statusCode = (int)_i;
         }
      }
      {
         System.Xml.XmlAttribute attr;
         if ((attr = node.Attributes["statusSeverity"]) != null)
         {
            obj._statusSeverity = (String) attr.Value;
         }
      }
      {
         System.Xml.XmlAttribute attr;
         if ((attr = node.Attributes["statusMessage"]) != null)
         {
            obj._statusMessage = (String) attr.Value;
         }
      }
      {
         System.Xml.XmlAttribute attr;
         int _i;
         // This is parsed the same way as statusCode: "2" gives 2, while an absent or non-numeric
         // value leaves 0.
         if (((attr = node.Attributes["retCount"]) != null) && int.TryParse(attr.Value, out _i))
         {
            obj._retCount = (int)_i;
         }
      }
      {
         // All PayrollItemWageRet children are parsed in document order. A reply with none keeps a
         // null list rather than an empty one.
         XmlNodeList nlist = node.SelectNodes("PayrollItemWageRet");
         if ((nlist != null) && (nlist.Count > 0))
         {
            obj._payrollItemWageRetList = new PayrollItemWageRetList(false);
            foreach (System.Xml.XmlNode n in nlist)
            {
               obj._payrollItemWageRetList.Add(PayrollItemWageRet.FromXml(n));
            }
         }
      }
      return obj;
   }
}

}
