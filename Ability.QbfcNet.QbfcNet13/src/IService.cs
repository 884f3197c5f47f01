/*
 * Service entry: name, domain and a status enumeration.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IService : IQBBase
	{
		IQBStringType Name { get; }
		IQBStringType Domain { get; }
		IQBENServiceStatusType ServiceStatus { get; }
	}
}
