/*
 * Report filter whose only member is the ORReportClassFilter wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportClassFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORReportClassFilter ORReportClassFilter { get; }
	}
}
