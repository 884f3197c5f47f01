/*
 * Typed list of sales order lines whose Append creates a line with all fields pre-created, adds
 * it, and returns it for filling.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesOrderLineRetList : QBBaseListType<ISalesOrderLineRet>, ISalesOrderLineRetList
	{
		internal SalesOrderLineRetList(bool init)
		{
		}

		private ObjectType _type = new ObjectType(typeof(SalesOrderLineRetList));
		public override IObjectType Type { get { return _type; } }

		public override ISalesOrderLineRet Append()
		{
			SalesOrderLineRet result = new SalesOrderLineRet(true);
			Add(result);
			return result;
		}

	}
}
