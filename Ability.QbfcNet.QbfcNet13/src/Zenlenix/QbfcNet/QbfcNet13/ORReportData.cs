/*
 * Wraps one report row, which is a data, text, subtotal or total row; ORReportDataList holds a
 * list of these wrappers. ToXml writes each non-null row as its own element under a parent, and
 * appends it only if the row wrote child content. FromXml works differently from ToXml: it
 * receives the row element itself and chooses the alternative from that element's name.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORReportData : IORReportData {
        #region Private fields

        private DataRow _dataRow;
        private TextRow _textRow;
        private SubtotalRow _subtotalRow;
        private TotalRow _totalRow;

        private ENORReportData	_orType;
        private ObjectType		_type = new ObjectType(typeof(ORReportData));

        #endregion

        #region Constructor

        /// <summary>
        /// init true allocates all four row kinds, so an instance from Append has every row object
        /// present. init false leaves them null for FromXml.
        /// </summary>
        internal ORReportData(bool init) {
            if (init == false)
                return;


            _dataRow = new DataRow(true);
            _textRow = new TextRow(true);
            _subtotalRow = new SubtotalRow(true);
            _totalRow = new TotalRow(true);
        }

        #endregion

        #region Methods

        public IObjectType Type {
            get { return _type; }
        }

        [XmlElement("DataRow")]
        public IDataRow DataRow {
            get { return _dataRow; }
        }

        [XmlElement("TextRow")]
        public ITextRow TextRow {
            get { return _textRow; }
        }

        [XmlElement("SubtotalRow")]
        public ISubtotalRow SubtotalRow {
            get { return _subtotalRow; }
        }

        [XmlElement("TotalRow")]
        public ITotalRow TotalRow {
            get { return _totalRow; }
        }


        internal void ToXml(XmlNode parent) {
            // The row writes into a detached element first. el is added to parent only if it
            // gained children, so empty row objects leave nothing in the output.
            DataRow val1 = _dataRow;
            if (val1 != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("DataRow");
                val1.ToXml(el);
                if (el.HasChildNodes)
                    parent.AppendChild(el);
            }

            TextRow val2 = _textRow;
            if (val2 != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("TextRow");
                val2.ToXml(el);
                if (el.HasChildNodes)
                    parent.AppendChild(el);
            }

            SubtotalRow val3 = _subtotalRow;
            if (val3 != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("SubtotalRow");
                val3.ToXml(el);
                if (el.HasChildNodes)
                    parent.AppendChild(el);
            }

            TotalRow val4 = _totalRow;
            if (val4 != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("TotalRow");
                val4.ToXml(el);
                if (el.HasChildNodes)
                    parent.AppendChild(el);
            }

        }

        /// <summary>
        /// node is the row element, not its parent. A node named SubtotalRow, for example, fills
        /// only _subtotalRow and sets orrdSubtotalRow. A name matching none of the four leaves
        /// every field null and _orType at its default.
        /// </summary>
        internal static ORReportData FromXml(XmlNode node) {
            ORReportData or = new ORReportData(false);

            if (node.Name == "DataRow") {
                or._dataRow = Ability.QbfcNet.QbfcNet13.DataRow.FromXml(node);
                or._orType = ENORReportData.orrdDataRow;
            }
            if (node.Name == "TextRow") {
                or._textRow = Ability.QbfcNet.QbfcNet13.TextRow.FromXml(node);
                or._orType = ENORReportData.orrdTextRow;
            }
            if (node.Name == "SubtotalRow") {
                or._subtotalRow = Ability.QbfcNet.QbfcNet13.SubtotalRow.FromXml(node);
                or._orType = ENORReportData.orrdSubtotalRow;
            }
            if (node.Name == "TotalRow") {
                or._totalRow = Ability.QbfcNet.QbfcNet13.TotalRow.FromXml(node);
                or._orType = ENORReportData.orrdTotalRow;
            }


            return or;
        }


        public virtual ENORReportData ortype {
            get { return _orType; }
        }

        #endregion        
    }

    /// <summary>
    /// A list of ORReportData built on QBBaseListType. The constructor ignores its init flag.
    /// </summary>
    public class ORReportDataList 
        : QBBaseListType<IORReportData>
        , IORReportDataList {
        #region Constructor

        private ObjectType	_type = new ObjectType(typeof(ORReportDataList));

        internal ORReportDataList(bool init)	{
        }

        #endregion 

        #region Methods

        public override IObjectType Type {
            get { return _type; }
        }

        /// <summary>
        /// Creates an element with init true, so all its row objects exist, adds it with Add, and
        /// returns it so the caller can fill it in place.
        /// </summary>
        public override IORReportData Append() {
            ORReportData val1 = new ORReportData(true);
            this.Add(val1);
            return val1;
        }

        #endregion 

    }
}
