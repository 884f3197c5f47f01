/*
 * Report row entry holding a rowType enum wrapper and a string value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRowData : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBENrowTypeType rowType { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType value { get; }
	}
}
