using Interop.QBFC13;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Group line; Desc, Quantity and the site fields default from the item group.
    /// </summary>
    public interface ICreditMemoLineGroupAdd : IQBBase // CreditMemoLineGroupAdd
    {
		IQBBaseRef ItemGroupRef { get; } // [Required] [ORItemGroupRef]
		IQBStringType Desc { get; } // [Optional] [String4095] Pulled from ItemGroupRef
		IQBQuanType Quantity { get; } // [Optional] [QuanType] Pulled from ItemGroupRef
		IQBStringType UnitOfMeasure { get; } // [Optional] [String31]
		/// <summary>
		/// When left unset, the service date falls back to the current date.
		/// </summary>
		IQBDateType ServiceDate { get; } // [Optional] [DateType] Default=Current date
		IQBBaseRef InventorySiteRef { get; } // [Optional] [ORInventorySiteRef] Pulled from ItemGroupRef
		IQBBaseRef InventorySiteLocationRef { get; } // [Optional] [ORInventorySiteLocationRef] Pulled from ItemGroupRef
		IDataExtList DataExtList { get; } // [$0/*] [DataExtList]
    }
}
