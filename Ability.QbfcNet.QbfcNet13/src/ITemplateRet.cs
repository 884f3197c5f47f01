/*
 * Returned template record: list ID, timestamps, edit sequence, name, active flag and a
 * TemplateType enumeration.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITemplateRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBENTemplateTypeType TemplateType { get; }
	}
}
