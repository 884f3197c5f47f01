/*
 * Holds the reply to a last payroll period query and converts it to and from XML. The reply has
 * requestID, statusCode, statusSeverity, statusMessage and at most one PayrollLastPeriodRet
 * record. FromXml starts from an uninitialized object and sets only the values present on the
 * node, so missing strings stay null, an unparsable statusCode stays 0 and a missing record stays
 * null. ToXml mirrors this by skipping null strings and empty records. retCount and the iterator
 * getters throw NotImplementedException, and Detail returns the record.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;


public class PayrollLastPeriodQueryRs : IPayrollLastPeriodQueryRs, IResponse
{

   /// <summary>
   /// init true creates an empty record for callers to fill; false leaves it null so that parsing
   /// alone decides whether a record exists.
   /// </summary>
   internal PayrollLastPeriodQueryRs(  bool init )
   {
      if (!init) return;
      _payrollLastPeriodRet = new PayrollLastPeriodRet(true);
   }

   private String _requestID;
   private int _statusCode;
   private String _statusSeverity;
   private String _statusMessage;

   private PayrollLastPeriodRet _payrollLastPeriodRet;

   private ResponseType _type = new ResponseType( typeof(PayrollLastPeriodQueryRs ) );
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

   [System.Xml.Serialization.XmlElement("PayrollLastPeriodRet")]
   public  IPayrollLastPeriodRet PayrollLastPeriodRet { get { return _payrollLastPeriodRet; } }

   public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
   /// <summary>
   /// Detail is the same object as PayrollLastPeriodRet, so both are null after parsing a reply
   /// with no record.
   /// </summary>
   public IQBBase Detail { get { return this.PayrollLastPeriodRet; } }

   /// <summary>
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
        // The int cannot be checked for null, so statusCode is always emitted, as "0" when it was
        // never set.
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
         IQBBase _obj = _payrollLastPeriodRet;
         if (_obj != null)
         {
            System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("PayrollLastPeriodRet");
            ((PayrollLastPeriodRet)_obj).ToXml(element);
            // The record writes into a detached element, which is attached only if it now has
            // child nodes. Attributes do not count toward HasChildNodes, so a record that wrote
            // only attributes would be dropped.
            if (element.HasChildNodes)
                parent.AppendChild(element);
         }
      }
   }

   internal static PayrollLastPeriodQueryRs FromXml( XmlNode node )
   {
      PayrollLastPeriodQueryRs obj = new PayrollLastPeriodQueryRs(false);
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
         // statusCode comes from int.TryParse, so "12" sets 12 while "" or "x" keeps 0.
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
         // Only the first PayrollLastPeriodRet child is read. The indexer returns null when there
         // is none, which keeps the field null.
         System.Xml.XmlNode n = node["PayrollLastPeriodRet"];
         if (n != null)
         {
            obj._payrollLastPeriodRet = Ability.QbfcNet.QbfcNet13.PayrollLastPeriodRet.FromXml( n );
         }
      }
      return obj;
   }
}

}
