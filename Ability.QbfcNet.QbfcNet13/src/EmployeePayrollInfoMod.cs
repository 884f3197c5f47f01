/*
 * Holds the same payroll fields as EmployeePayrollInfo (pay period, class reference, earnings, the
 * two time-data settings, and sick and vacation hours) and converts them to and from the same XML
 * element names in the same order. ToXml emits a text element for each set simple value. It wraps
 * the class reference and hour blocks in elements that are kept only when non-empty, and lets
 * earnings write directly into the parent. FromXml fills only the fields whose elements it finds,
 * plus earnings, which it always reads from the node itself.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    //! <summary>
    //! Container for the EmployeePayrollInfoMod class.
    //! <para />
    //! Pay period, earnings, class, paid by payroll/timesheet and accrued hours (Employee addition only).
    //! <para />
    //! (Employee::PayrollInfo)
    //! </summary>
    public class EmployeePayrollInfoMod : IEmployeePayrollInfoMod, IQBBase
    {
        private QBENPayPeriodType _payPeriod;
        private QBBaseRef _classRef;
        private OREarnings _orearnings;
        private QBBoolType _isUsingTimeDataToCreatePaychecks;
        private QBENUseTimeDataToCreatePaychecksType _useTimeDataToCreatePaychecks;
        private SickHours _sickHours;
        private VacationHours _vacationHours;
        private ObjectType _type = new ObjectType(typeof(EmployeePayrollInfoMod));

        /// <summary>
        /// With init false all seven parts stay null, which is how FromXml starts; init true makes
        /// every part an empty object reachable through the getters.
        /// </summary>
        internal EmployeePayrollInfoMod(bool init) { if (init == false) return; this._payPeriod = new QBENPayPeriodType(true);this._classRef = new QBBaseRef(true);this._orearnings = new OREarnings(true);this._isUsingTimeDataToCreatePaychecks = new QBBoolType(true);this._useTimeDataToCreatePaychecks = new QBENUseTimeDataToCreatePaychecksType(true);this._sickHours = new SickHours(true);this._vacationHours = new VacationHours(true); }
        public IObjectType Type { get { return _type; } }
        [XmlElement("PayPeriod")] public IQBENPayPeriodType PayPeriod { get { return this._payPeriod; } }
        [XmlElement("ClassRef")] public IQBBaseRef ClassRef { get { return this._classRef; } }
        [XmlElement("OREarnings")] public IOREarnings OREarnings { get { return this._orearnings; } }
        [XmlElement("IsUsingTimeDataToCreatePaychecks")] public IQBBoolType IsUsingTimeDataToCreatePaychecks { get { return this._isUsingTimeDataToCreatePaychecks; } }
        [XmlElement("UseTimeDataToCreatePaychecks")] public IQBENUseTimeDataToCreatePaychecksType UseTimeDataToCreatePaychecks { get { return this._useTimeDataToCreatePaychecks; } }
        [XmlElement("SickHours")] public ISickHours SickHours { get { return this._sickHours; } }
        [XmlElement("VacationHours")] public IVacationHours VacationHours { get { return this._vacationHours; } }
        
        /// <summary>
        /// Parent must have an OwnerDocument, since every element is created from it and appended
        /// to parent in field order.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            #pragma warning disable 168
            XmlElement element;
            string s;
            QBBaseRef classRef;
            OREarnings orearnings;
            SickHours sickHours;
            VacationHours vacationHours;
            #pragma warning restore 168

            // A field left null by FromXml is skipped.
            if (this._payPeriod != null && this._payPeriod.IsSet()) {
                // Reached only when the value exists and is set; the element is appended even if
                // ToXmlString returns null, leaving it empty.
                element = parent.OwnerDocument.CreateElement("PayPeriod");
                s = this._payPeriod.ToXmlString();
                if (s != null) element.InnerText = s;
                parent.AppendChild(element);}
            if ((classRef = this._classRef) != null) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("ClassRef");
                classRef.ToXml(qbXml_owner);
                // HasChildNodes keeps an unset class reference from producing an empty ClassRef
                // element.
                if (qbXml_owner.HasChildNodes) parent.AppendChild(qbXml_owner);}
            // There is no wrapper here: OREarnings.ToXml adds its output straight to parent, so
            // its elements sit between ClassRef and IsUsingTimeDataToCreatePaychecks.
            if ((orearnings = this._orearnings) != null) { orearnings.ToXml(parent); }
            if (this._isUsingTimeDataToCreatePaychecks != null && this._isUsingTimeDataToCreatePaychecks.IsSet()) {
                element = parent.OwnerDocument.CreateElement("IsUsingTimeDataToCreatePaychecks");
                s = this._isUsingTimeDataToCreatePaychecks.ToXmlString();
                if (s != null) element.InnerText = s;
                parent.AppendChild(element);}
            if (this._useTimeDataToCreatePaychecks != null && this._useTimeDataToCreatePaychecks.IsSet()) {
                element = parent.OwnerDocument.CreateElement("UseTimeDataToCreatePaychecks");
                s = this._useTimeDataToCreatePaychecks.ToXmlString();
                if (s != null) element.InnerText = s;
                parent.AppendChild(element);}
            if ((sickHours = this._sickHours) != null) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("SickHours");
                sickHours.ToXml(qbXml_owner);
                if (qbXml_owner.HasChildNodes) parent.AppendChild(qbXml_owner);}
            if ((vacationHours = this._vacationHours) != null) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("VacationHours");
                vacationHours.ToXml(qbXml_owner);
                // The vacation block follows the same keep-only-if-filled rule as the sick block,
                // and is the last element written.
                if (qbXml_owner.HasChildNodes) parent.AppendChild(qbXml_owner);}
        }
        
        /// <summary>
        /// The XmlNode indexer returns the first direct child element with the given name, so later
        /// duplicates and deeper descendants are not read.
        /// </summary>
        internal static EmployeePayrollInfoMod FromXml(XmlNode node)
        {
            EmployeePayrollInfoMod rt = new EmployeePayrollInfoMod(false);
            #pragma warning disable 168
            XmlNode child;
            #pragma warning restore 168
            
            if ((child = node["PayPeriod"]) != null) {
                rt._payPeriod = new QBENPayPeriodType(false);
                rt._payPeriod.SetAsString(child.InnerText);
            }
            if ((child = node["ClassRef"]) != null) rt._classRef = QBBaseRef.FromXml(child);
            // Earnings are read from node, not from a child, to mirror ToXml. Unlike the other
            // fields, this assignment runs whether or not earnings elements are present, and the
            // field holds whatever OREarnings.FromXml returns.
            rt._orearnings = Ability.QbfcNet.QbfcNet13.OREarnings.FromXml(node);
            if ((child = node["IsUsingTimeDataToCreatePaychecks"]) != null) {
                rt._isUsingTimeDataToCreatePaychecks = new QBBoolType(false);
                rt._isUsingTimeDataToCreatePaychecks.SetAsString(child.InnerText);
            }
            if ((child = node["UseTimeDataToCreatePaychecks"]) != null) {
                rt._useTimeDataToCreatePaychecks = new QBENUseTimeDataToCreatePaychecksType(false);
                rt._useTimeDataToCreatePaychecks.SetAsString(child.InnerText);
            }
            // Both hour blocks are read from their wrapper elements and stay null when the wrapper
            // is absent.
            if ((child = node["SickHours"]) != null) rt._sickHours = Ability.QbfcNet.QbfcNet13.SickHours.FromXml(child);
            if ((child = node["VacationHours"]) != null) rt._vacationHours = Zenlenix.QbfcNet.QbfcNet13.VacationHours.FromXml(child);
            return rt;
        }
    }
}
