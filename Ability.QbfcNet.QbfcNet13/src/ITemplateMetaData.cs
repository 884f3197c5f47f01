/*
 * Metadata exposing a single MaxCapacity integer field for templates.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITemplateMetaData : IQBBase
	{
		IQBIntType MaxCapacity { get; }
	}
}
