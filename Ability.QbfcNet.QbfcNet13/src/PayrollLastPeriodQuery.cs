/*
 * Represents a query with no fields: ToXml adds nothing to the parent, and FromXml ignores the
 * node and returns a new instance.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;


public class PayrollLastPeriodQuery : IPayrollLastPeriodQuery, IQBBase
{

   internal PayrollLastPeriodQuery(  bool init )
   {
   }


   private ObjectType _type = new ObjectType( typeof(PayrollLastPeriodQuery ) );
   public IObjectType Type { get { return _type; } }

   internal void ToXml( System.Xml.XmlNode parent )
   {
   }

   internal static PayrollLastPeriodQuery FromXml( XmlNode node )
   {
      return new PayrollLastPeriodQuery(false);
   }
}

}
