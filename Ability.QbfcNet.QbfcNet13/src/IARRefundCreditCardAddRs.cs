using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public partial interface IARRefundCreditCardAddRs: IResponse
    {
        /// <summary>
        /// Container for information for this object.
        /// </summary>
        IARRefundCreditCardRet ARRefundCreditCardRet { get; }
        /// <summary>
        /// Optional. The element exists only if there are error conditions. This is an aggregate 
        /// that contains data that is related to the error situation.
        /// </summary>
        IErrorRecovery ErrorRecovery { get; }
    }
}
