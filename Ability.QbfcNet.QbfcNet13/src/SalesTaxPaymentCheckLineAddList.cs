/*
 * Collects payment check lines to add. Append creates a SalesTaxPaymentCheckLineAdd with both
 * fields initialised, adds it through the base list's Add, and returns that same instance for the
 * caller to fill.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxPaymentCheckLineAddList : QBBaseListType<ISalesTaxPaymentCheckLineAdd>, ISalesTaxPaymentCheckLineAddList
    {
		internal SalesTaxPaymentCheckLineAddList(bool init) {
		}
		
		public override IObjectType Type {
            get {
                return _type;
            }
        }
        
        public override ISalesTaxPaymentCheckLineAdd Append() {
            SalesTaxPaymentCheckLineAdd val=new SalesTaxPaymentCheckLineAdd(true);
            Add(val);
            return val;
        }
        
        private ObjectType _type=new ObjectType(typeof(SalesTaxPaymentCheckLineAddList));
    }
}
