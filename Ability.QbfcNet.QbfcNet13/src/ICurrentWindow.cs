/*
 * Describes the current window through one optional ORCurrentWindow choice.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICurrentWindow : IQBBase // CurrentWindow
    {
		IORCurrentWindow ORCurrentWindow { get; } // [$0/1] [ORCurrentWindow]
    }
}
