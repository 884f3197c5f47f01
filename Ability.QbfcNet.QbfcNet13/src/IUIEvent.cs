/*
 * UI event payload: company file path, HostInfo and a CompanyFileEvent.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIEvent : IQBBase
    {
        IQBStringType CompanyFilePath { get; }
        IHostInfo HostInfo { get; }
        ICompanyFileEvent CompanyFileEvent { get; }
    }
}
