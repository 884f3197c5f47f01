/*
 * Host product name, major and minor version, and country as four strings.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IHostInfo : IQBBase
	{
		IQBStringType ProductName { get; }
		IQBStringType MajorVersion { get; }
		IQBStringType MinorVersion { get; }
		IQBStringType Country { get; }
	}
}
