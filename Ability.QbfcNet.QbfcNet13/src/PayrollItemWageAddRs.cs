/*
 * Holds the reply to a wage payroll item add request and converts it to and from XML. The reply
 * has four status values and at most one PayrollItemWageRet record. FromXml starts from an
 * uninitialized object and copies in only what the node carries, so absent strings stay null,
 * statusCode stays 0 and a missing record leaves the detail null. ToXml writes the same values
 * back onto a node the caller supplies. The iterator getters and retCount throw
 * NotImplementedException, and Detail exposes the record instead.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;


public class PayrollItemWageAddRs : IPayrollItemWageAddRs, IResponse
{

   /// <summary>
   /// With init true an empty record is created for callers to fill; FromXml passes false so that a
   /// record exists only if the XML contains one.
   /// </summary>
   internal PayrollItemWageAddRs(  bool init )
   {
      if (!init) return;
      _payrollItemWageRet = new PayrollItemWageRet(true);
   }

   private String _requestID;
   private int _statusCode;
   private String _statusSeverity;
   private String _statusMessage;

   private PayrollItemWageRet _payrollItemWageRet;

   private ResponseType _type = new ResponseType( typeof(PayrollItemWageAddRs ) );
   public IResponseType Type { get { return _type; } }

   public String iteratorID
   {
      // Reading this always throws, so code that handles responses generically must not read it on
      // this type.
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

   [System.Xml.Serialization.XmlElement("PayrollItemWageRet")]
   public  IPayrollItemWageRet PayrollItemWageRet { get { return _payrollItemWageRet; } }

   public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
   /// <summary>
   /// Detail is the same object as PayrollItemWageRet, and is null after parsing a reply that had
   /// no such element.
   /// </summary>
   public IQBBase Detail { get { return this.PayrollItemWageRet; } }

   /// <summary>
   /// Writes the status fields as attributes on parent. A null string attribute is left out.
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
        // statusCode is written even when it is 0, since the int field has no null state to test.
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
         IQBBase _obj = _payrollItemWageRet;
         if (_obj != null)
         {
            System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("PayrollItemWageRet");
            ((PayrollItemWageRet)_obj).ToXml(element);
            // The record fills a detached element first, and the element is attached only if it
            // gained child nodes. An initialized but empty record therefore produces no
            // PayrollItemWageRet element.
            if (element.HasChildNodes)
                parent.AppendChild(element);
         }
      }
   }

   internal static PayrollItemWageAddRs FromXml( XmlNode node )
   {
      PayrollItemWageAddRs obj = new PayrollItemWageAddRs(false);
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
         // A missing attribute, or a value such as "abc" that fails TryParse, leaves the field at
         // 0; "500" sets it to 500.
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
         // The indexer returns only the first child element with this name, so any later
         // PayrollItemWageRet siblings are ignored.
         System.Xml.XmlNode n = node["PayrollItemWageRet"];
         if (n != null)
         {
            obj._payrollItemWageRet = Ability.QbfcNet.QbfcNet13.PayrollItemWageRet.FromXml( n );
         }
      }
      return obj;
   }
}

}
