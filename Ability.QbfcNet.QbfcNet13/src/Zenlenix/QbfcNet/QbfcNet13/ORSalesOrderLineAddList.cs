/*
 * A list of sales order line additions built on QBBaseListType. Append creates a new
 * ORSalesOrderLineAdd with init true, adds it with Add and returns it for the caller to fill. The
 * constructor ignores its init flag.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml.Serialization;


    public class ORSalesOrderLineAddList 
        : QBBaseListType<IORSalesOrderLineAdd>
        , IORSalesOrderLineAddList {
        #region Constructor

        private ObjectType	_type = new ObjectType(typeof(ORSalesOrderLineAddList));

        internal ORSalesOrderLineAddList(bool init)	{
        }

        #endregion 

        #region Methods

        public override IObjectType Type {
            get { return _type; }
        }

        public override IORSalesOrderLineAdd Append() {
            ORSalesOrderLineAdd val1 = new ORSalesOrderLineAdd(true);
            this.Add(val1);
            return val1;
        }

        #endregion 

    }
}
