using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Response of ARRefundCreditCardQuery
    /// </summary>
    public partial interface IARRefundCreditCardQueryRs: IResponse
    {
        // <BR>**** Element Description (from SDK)<BR>
        //Container for the list of ARRefundCreditCard.. Empty <ARRefundCreditCardRet> element indicates no objects retrieved.<BR>
        /// <summary>
        /// Container for information for this object.
        /// </summary>
        IARRefundCreditCardRetList ARRefundCreditCardRetList { get; }
    }
}
