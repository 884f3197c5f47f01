/*
 * Read-only interface exposing three event alternatives and an ENOREvent ortype.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IOREvent : IQBBase
	{
		IDataEventList DataEventList { get; }
		IUIEvent UIEvent { get; }
		IUIExtensionEvent UIExtensionEvent { get; }
		ENOREvent ortype { get; }
	}
}
