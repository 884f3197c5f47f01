using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Filter to perform a query against ARRefundCreditCard objects.
    /// </summary>
    public partial interface IARRefundCreditCardFilter
    {
        /// <summary>
        /// Optional. Maximum number of objects to be included in the response.
        /// </summary>
        IQBIntType MaxReturned { get; }
        /// <summary>
        /// Container for two alternative ways to filter data.
        /// </summary>
        IORDateRangeFilter ORDateRangeFilter { get; }
        /// <summary>
        /// Container for information to filter by an entity.
        /// </summary>
        IEntityFilter EntityFilter { get; }
        /// <summary>
        /// Container for information to filter by an account.
        /// </summary>
        IAccountFilter AccountFilter { get; }
        /// <summary>
        /// Container for two alternative ways to filter data.
        /// </summary>
        IORRefNumberFilter ORRefNumberFilter { get; }
        /// <summary>
        /// Container for information to filter by currency.
        /// </summary>
        ICurrencyFilter CurrencyFilter { get; }
    }
}
