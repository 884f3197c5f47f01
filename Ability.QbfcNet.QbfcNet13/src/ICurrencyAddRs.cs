using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Both members are optional, so check each for null before reading it.
    /// </summary>
    public interface ICurrencyAddRs : IResponse // CurrencyAddRs
    {
		ICurrencyRet CurrencyRet { get; } // [Optional] [CurrencyRet]
		IErrorRecovery ErrorRecovery { get; } // [Optional] [ErrorRecovery]
    }
}
