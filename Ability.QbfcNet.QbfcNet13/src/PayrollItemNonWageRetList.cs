/*
 * Typed list of non-wage payroll item results. Its Append creates an initialized item, adds it to
 * the base list and returns it so the caller can set its values.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class PayrollItemNonWageRetList : QBBaseListType<IPayrollItemNonWageRet>, IPayrollItemNonWageRetList
	{

	private ObjectType _type = new ObjectType(typeof(PayrollItemNonWageRetList));
	/// <summary>
	/// The init argument is not used here.
	/// </summary>
	internal PayrollItemNonWageRetList(bool init) { }

		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		public override IPayrollItemNonWageRet Append()
		{
			PayrollItemNonWageRet val = new PayrollItemNonWageRet(true);
			base.Add(val);
			return val;
		}

	}
}
