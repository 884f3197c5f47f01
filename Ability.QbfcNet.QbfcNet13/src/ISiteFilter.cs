/*
 * Site filter that wraps a single ORSiteFilter choice object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISiteFilter : IQBBase
	{
		IORSiteFilter ORSiteFilter { get; }
	}
}
