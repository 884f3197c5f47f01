/*
 * UI extension event payload: company file path, HostInfo, EventTag and CurrentWindow.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIExtensionEvent : IQBBase
    {
        IQBStringType CompanyFilePath { get; }
        IHostInfo HostInfo { get; }
        IQBStringType EventTag { get; }
        ICurrentWindow CurrentWindow { get; }
    }
}
