/*
 * A list of wage payroll item records; Append creates an initialized record, adds it to the list
 * and returns it for the caller to fill.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;


public class PayrollItemWageRetList : QBBaseListType<IPayrollItemWageRet>, IPayrollItemWageRetList
{
   internal PayrollItemWageRetList(  bool init ) {  }

   private ObjectType _type = new ObjectType( typeof(PayrollItemWageRetList) );
   override public IObjectType Type { get { return _type; } }

   override public IPayrollItemWageRet Append() { var item = new PayrollItemWageRet( true); Add(item); return item; }
}

}
