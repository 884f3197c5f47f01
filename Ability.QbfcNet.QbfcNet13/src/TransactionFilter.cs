/*
 * Describes the filter block of a transaction query and converts it to and from XML. Its parts are
 * of two kinds. Single values (the maximum count and three enum filters) become a text element
 * only when set. Nested filters each write into their own element, which is kept only if it ends
 * up with child nodes. The reference-number choice is the exception and writes directly into the
 * parent. FromXml mirrors this by looking up each part by element name and leaving absent parts
 * null, which ToXml then skips.
 */
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;

public class TransactionFilter : ITransactionFilter , IQBBase {
  
/// <summary>
/// Each field is either null, when the part was absent from parsed XML, or an object whose own
/// state decides whether anything is written.
/// </summary>
private QBIntType _maxReturned;
/// <summary>
/// The reference-number choice is stored as one object whose XML has no wrapper element of its own.
/// </summary>
private ORTransactionRefNumberFilter _ortransactionRefNumberFilter;
private TransactionModifiedDateRangeFilter _transactionModifiedDateRangeFilter;
private TransactionDateRangeFilter _transactionDateRangeFilter;
private TransactionEntityFilter _transactionEntityFilter;
private TransactionAccountFilter _transactionAccountFilter;
private TransactionItemFilter _transactionItemFilter;
private TransactionClassFilter _transactionClassFilter;
private TransactionTypeFilter _transactionTypeFilter;
/// <summary>
/// The three enum-typed filters and MaxReturned are single-value parts; the rest hold nested
/// elements.
/// </summary>
private QBENTransactionDetailLevelFilterType _transactionDetailLevelFilter;
private QBENTransactionPostingStatusFilterType _transactionPostingStatusFilter;
private QBENTransactionPaidStatusFilterType _transactionPaidStatusFilter;
private CurrencyFilter _currencyFilter;
  
private ObjectType _type = new ObjectType(typeof(TransactionFilter));

/// <summary>
/// init true gives every part an empty object, so values can be set through the getters; init false
/// leaves all of them null for FromXml.
/// </summary>
internal TransactionFilter(bool init) {
if (!init) { return; }
_maxReturned = new QBIntType(true);
_ortransactionRefNumberFilter = new ORTransactionRefNumberFilter(true);
_transactionModifiedDateRangeFilter = new TransactionModifiedDateRangeFilter(true);
_transactionDateRangeFilter = new TransactionDateRangeFilter(true);
_transactionEntityFilter = new TransactionEntityFilter(true);
_transactionAccountFilter = new TransactionAccountFilter(true);
_transactionItemFilter = new TransactionItemFilter(true);
_transactionClassFilter = new TransactionClassFilter(true);
_transactionTypeFilter = new TransactionTypeFilter(true);
_transactionDetailLevelFilter = new QBENTransactionDetailLevelFilterType(true);
_transactionPostingStatusFilter = new QBENTransactionPostingStatusFilterType(true);
_transactionPaidStatusFilter = new QBENTransactionPaidStatusFilterType(true);
_currencyFilter = new CurrencyFilter(true);
}

public IObjectType Type { get { return this._type; } }

    /// <summary>
    /// Getters return the stored object itself, so setting a value through it changes what ToXml
    /// writes; after FromXml a getter may return null.
    /// </summary>
    [System.Xml.Serialization.XmlElement("MaxReturned")]
public IQBIntType MaxReturned { get { return _maxReturned; } }
    
    [System.Xml.Serialization.XmlElement("ORTransactionRefNumberFilter")]
public IORTransactionRefNumberFilter ORTransactionRefNumberFilter { get { return _ortransactionRefNumberFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionModifiedDateRangeFilter")]
public ITransactionModifiedDateRangeFilter TransactionModifiedDateRangeFilter { get { return _transactionModifiedDateRangeFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionDateRangeFilter")]
public ITransactionDateRangeFilter TransactionDateRangeFilter { get { return _transactionDateRangeFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionEntityFilter")]
public ITransactionEntityFilter TransactionEntityFilter { get { return _transactionEntityFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionAccountFilter")]
public ITransactionAccountFilter TransactionAccountFilter { get { return _transactionAccountFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionItemFilter")]
public ITransactionItemFilter TransactionItemFilter { get { return _transactionItemFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionClassFilter")]
public ITransactionClassFilter TransactionClassFilter { get { return _transactionClassFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionTypeFilter")]
public ITransactionTypeFilter TransactionTypeFilter { get { return _transactionTypeFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionDetailLevelFilter")]
public IQBENTransactionDetailLevelFilterType TransactionDetailLevelFilter { get { return _transactionDetailLevelFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionPostingStatusFilter")]
public IQBENTransactionPostingStatusFilterType TransactionPostingStatusFilter { get { return _transactionPostingStatusFilter; } }
    
    [System.Xml.Serialization.XmlElement("TransactionPaidStatusFilter")]
public IQBENTransactionPaidStatusFilterType TransactionPaidStatusFilter { get { return _transactionPaidStatusFilter; } }
    
    [System.Xml.Serialization.XmlElement("CurrencyFilter")]
public ICurrencyFilter CurrencyFilter { get { return _currencyFilter; } }

/// <summary>
/// Parts are appended in the order of the statements below; FromXml finds them by name, so reading
/// does not depend on that order. The MaxReturned element is written only when its value is set,
/// and left empty if ToXmlString returns null.
/// </summary>
internal void ToXml(XmlNode parent) { 
    // A field left null by FromXml is skipped.
    if (_maxReturned != null && _maxReturned.IsSet()) { XmlElement maxReturned = parent.OwnerDocument.CreateElement("MaxReturned"); var xmltext = _maxReturned.ToXmlString(); if (xmltext != null) { maxReturned.InnerText = xmltext; } parent.AppendChild(maxReturned); }
    // The reference-number choice writes into parent itself and is neither wrapped nor checked for
    // content, so whatever it emits is kept.
    if (this._ortransactionRefNumberFilter != null) { _ortransactionRefNumberFilter.ToXml(parent); }
    // Each nested filter is first written into an element created from the owner document but not
    // yet attached. It is appended only if HasChildNodes is true, so a filter left empty after
    // init true adds nothing. Attributes alone do not count as child nodes.
    if (this._transactionModifiedDateRangeFilter != null) { XmlElement transactionModifiedDateRangeFilter = parent.OwnerDocument.CreateElement("TransactionModifiedDateRangeFilter"); _transactionModifiedDateRangeFilter.ToXml(transactionModifiedDateRangeFilter); if (transactionModifiedDateRangeFilter.HasChildNodes) { parent.AppendChild(transactionModifiedDateRangeFilter); } }
    if (this._transactionDateRangeFilter != null) { XmlElement transactionDateRangeFilter = parent.OwnerDocument.CreateElement("TransactionDateRangeFilter"); _transactionDateRangeFilter.ToXml(transactionDateRangeFilter); if (transactionDateRangeFilter.HasChildNodes) { parent.AppendChild(transactionDateRangeFilter); } }
    if (this._transactionEntityFilter != null) { XmlElement transactionEntityFilter = parent.OwnerDocument.CreateElement("TransactionEntityFilter"); _transactionEntityFilter.ToXml(transactionEntityFilter); if (transactionEntityFilter.HasChildNodes) { parent.AppendChild(transactionEntityFilter); } }
    if (this._transactionAccountFilter != null) { XmlElement transactionAccountFilter = parent.OwnerDocument.CreateElement("TransactionAccountFilter"); _transactionAccountFilter.ToXml(transactionAccountFilter); if (transactionAccountFilter.HasChildNodes) { parent.AppendChild(transactionAccountFilter); } }
    if (this._transactionItemFilter != null) { XmlElement transactionItemFilter = parent.OwnerDocument.CreateElement("TransactionItemFilter"); _transactionItemFilter.ToXml(transactionItemFilter); if (transactionItemFilter.HasChildNodes) { parent.AppendChild(transactionItemFilter); } }
    if (this._transactionClassFilter != null) { XmlElement transactionClassFilter = parent.OwnerDocument.CreateElement("TransactionClassFilter"); _transactionClassFilter.ToXml(transactionClassFilter); if (transactionClassFilter.HasChildNodes) { parent.AppendChild(transactionClassFilter); } }
    if (this._transactionTypeFilter != null) { XmlElement transactionTypeFilter = parent.OwnerDocument.CreateElement("TransactionTypeFilter"); _transactionTypeFilter.ToXml(transactionTypeFilter); if (transactionTypeFilter.HasChildNodes) { parent.AppendChild(transactionTypeFilter); } }
    // The three enum filters follow the MaxReturned pattern: nothing is written unless IsSet is
    // true, and the element is empty if ToXmlString yields null. For instance, a set paid-status
    // filter produces one TransactionPaidStatusFilter element holding its text.
    if (_transactionDetailLevelFilter != null && _transactionDetailLevelFilter.IsSet()) { XmlElement transactionDetailLevelFilter = parent.OwnerDocument.CreateElement("TransactionDetailLevelFilter"); var xmltext = _transactionDetailLevelFilter.ToXmlString(); if (xmltext != null) { transactionDetailLevelFilter.InnerText = xmltext; } parent.AppendChild(transactionDetailLevelFilter); }
    if (_transactionPostingStatusFilter != null && _transactionPostingStatusFilter.IsSet()) { XmlElement transactionPostingStatusFilter = parent.OwnerDocument.CreateElement("TransactionPostingStatusFilter"); var xmltext = _transactionPostingStatusFilter.ToXmlString(); if (xmltext != null) { transactionPostingStatusFilter.InnerText = xmltext; } parent.AppendChild(transactionPostingStatusFilter); }
    if (_transactionPaidStatusFilter != null && _transactionPaidStatusFilter.IsSet()) { XmlElement transactionPaidStatusFilter = parent.OwnerDocument.CreateElement("TransactionPaidStatusFilter"); var xmltext = _transactionPaidStatusFilter.ToXmlString(); if (xmltext != null) { transactionPaidStatusFilter.InnerText = xmltext; } parent.AppendChild(transactionPaidStatusFilter); }
    // CurrencyFilter comes last and uses the same write-then-check step as the other nested
    // filters.
    if (this._currencyFilter != null) { XmlElement currencyFilter = parent.OwnerDocument.CreateElement("CurrencyFilter"); _currencyFilter.ToXml(currencyFilter); if (currencyFilter.HasChildNodes) { parent.AppendChild(currencyFilter); } }
}

/// <summary>
/// Starts from an instance with all fields null and fills only those whose element is present.
/// node[name] returns the first child element of that name, so duplicates after the first are
/// ignored.
/// </summary>
internal static TransactionFilter FromXml(XmlNode node) {
TransactionFilter retval = new TransactionFilter(false);
    XmlElement maxReturned;
// The text is handed to SetAsString unchanged; how it is parsed is up to QBIntType.
if ((maxReturned = node["MaxReturned"]) != null) { retval._maxReturned = new QBIntType(false); retval._maxReturned.SetAsString(maxReturned.InnerText); }
// Unlike the other parts this is not guarded by an element lookup: the choice is read from node
// itself, and the field takes whatever that call returns.
retval._ortransactionRefNumberFilter = QbfcNet13.ORTransactionRefNumberFilter.FromXml(node);
    XmlElement transactionModifiedDateRangeFilter;
    // Each nested filter parses from its own element, so it sees only its children, not the whole
    // filter block.
    if ((transactionModifiedDateRangeFilter = node["TransactionModifiedDateRangeFilter"]) != null) { retval._transactionModifiedDateRangeFilter = QbfcNet13.TransactionModifiedDateRangeFilter.FromXml(transactionModifiedDateRangeFilter); }
    XmlElement transactionDateRangeFilter;
    if ((transactionDateRangeFilter = node["TransactionDateRangeFilter"]) != null) { retval._transactionDateRangeFilter = QbfcNet13.TransactionDateRangeFilter.FromXml(transactionDateRangeFilter); }
    XmlElement transactionEntityFilter;
    if ((transactionEntityFilter = node["TransactionEntityFilter"]) != null) { retval._transactionEntityFilter = QbfcNet13.TransactionEntityFilter.FromXml(transactionEntityFilter); }
    XmlElement transactionAccountFilter;
    if ((transactionAccountFilter = node["TransactionAccountFilter"]) != null) { retval._transactionAccountFilter = QbfcNet13.TransactionAccountFilter.FromXml(transactionAccountFilter); }
    XmlElement transactionItemFilter;
    if ((transactionItemFilter = node["TransactionItemFilter"]) != null) { retval._transactionItemFilter = QbfcNet13.TransactionItemFilter.FromXml(transactionItemFilter); }
    XmlElement transactionClassFilter;
    if ((transactionClassFilter = node["TransactionClassFilter"]) != null) { retval._transactionClassFilter = QbfcNet13.TransactionClassFilter.FromXml(transactionClassFilter); }
    XmlElement transactionTypeFilter;
    if ((transactionTypeFilter = node["TransactionTypeFilter"]) != null) { retval._transactionTypeFilter = QbfcNet13.TransactionTypeFilter.FromXml(transactionTypeFilter); }
    XmlElement transactionDetailLevelFilter;
// An enum element that is present always creates a value object from its InnerText, even when that
// text is empty.
if ((transactionDetailLevelFilter = node["TransactionDetailLevelFilter"]) != null) { retval._transactionDetailLevelFilter = new QBENTransactionDetailLevelFilterType(false); retval._transactionDetailLevelFilter.SetAsString(transactionDetailLevelFilter.InnerText); }
XmlElement transactionPostingStatusFilter;
if ((transactionPostingStatusFilter = node["TransactionPostingStatusFilter"]) != null) { retval._transactionPostingStatusFilter = new QBENTransactionPostingStatusFilterType(false); retval._transactionPostingStatusFilter.SetAsString(transactionPostingStatusFilter.InnerText); }
XmlElement transactionPaidStatusFilter;
if ((transactionPaidStatusFilter = node["TransactionPaidStatusFilter"]) != null) { retval._transactionPaidStatusFilter = new QBENTransactionPaidStatusFilterType(false); retval._transactionPaidStatusFilter.SetAsString(transactionPaidStatusFilter.InnerText); }
    XmlElement currencyFilter;
    // An absent CurrencyFilter leaves the field null, so a filter that is parsed and written again
    // omits it too.
    if ((currencyFilter = node["CurrencyFilter"]) != null) { retval._currencyFilter = QbfcNet13.CurrencyFilter.FromXml(currencyFilter); }
// Worked case: a node holding only MaxReturned and TransactionTypeFilter yields those two fields
// plus whatever the choice parser returned, with all other fields null.
return retval;
}

}
}
