/*
 * Holds payable-line records. Append creates a fully initialised SalesTaxPayableLineRet, adds it
 * through the base list's Add, and returns it so the caller can fill its fields in place.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxPayableLineRetList : QBBaseListType<ISalesTaxPayableLineRet>, ISalesTaxPayableLineRetList
    {
		internal SalesTaxPayableLineRetList(bool init) {
		}
		
		public override IObjectType Type {
            get {
                return _type;
            }
        }
        
        public override ISalesTaxPayableLineRet Append() {
            SalesTaxPayableLineRet val=new SalesTaxPayableLineRet(true);
            Add(val);
            return val;
        }
        
        private ObjectType _type=new ObjectType(typeof(SalesTaxPayableLineRetList));
    }
}
