	/*
	 * Defines data holders that mirror XML elements: a container of nineteen metadata sections,
	 * location records in plain, modify and return forms with a list type for each, and a lot
	 * adjustment pair. Each class creates its child objects only when its constructor gets true.
	 * With false, every field stays null, and FromXml starts that way so that only elements found
	 * in the input get objects. ToXml writes child elements under a caller-supplied parent,
	 * skipping null or unset fields and dropping nested elements that come out empty. FromXml
	 * looks children up by element name, and the list types hand out initialized items through
	 * Append.
	 */
	using System;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	#region ListMetaData
	/// <summary>
	/// Holds one optional sub-object per metadata section and converts the whole set to and from
	/// XML. Each section is independent: a null field means that section was absent from the input,
	/// or that the object was built with false and never filled.
	/// </summary>
	public class ListMetaData : IListMetaData {
		/// <summary>
		/// Describes this class to callers through the Type property; it is created per instance
		/// and never replaced.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ListMetaData));
		private AccountMetaData _accountMetaData = null;
		private BillingRateMetaData _billingRateMetaData = null;
		private ClassMetaData _classMetaData = null;
		private CustomerMsgMetaData _customerMsgMetaData = null;
		private CustomerTypeMetaData _customerTypeMetaData = null;
		private EntityMetaData _entityMetaData = null;
		private ItemMetaData _itemMetaData = null;
		private JobTypeMetaData _jobTypeMetaData = null;
		private PaymentMethodMetaData _paymentMethodMetaData = null;
		private PayrollItemMetaData _payrollItemMetaData = null;
		private PriceLevelMetaData _priceLevelMetaData = null;
		private SalesRepMetaData _salesRepMetaData = null;
		private SalesTaxCodeMetaData _salesTaxCodeMetaData = null;
		private ShipMethodMetaData _shipMethodMetaData = null;
		private TemplateMetaData _templateMetaData = null;
		private TermsMetaData _termsMetaData = null;
		private ToDoMetaData _toDoMetaData = null;
		private VehicleMetaData _vehicleMetaData = null;
		private VendorTypeMetaData _vendorTypeMetaData = null;

		/// <summary>
		/// With init true, every section gets a freshly initialized object, so callers can go
		/// straight to the getters and fill values in. With false, all nineteen fields stay null;
		/// FromXml relies on this so that only sections present in the XML are created.
		/// </summary>
		internal ListMetaData(bool init) {
			if (!init) {
				return;
			}
			// The sections are built in a fixed order, but the constructors are independent of
			// each other, so the order only matters if one of them has side effects.
			_accountMetaData = new AccountMetaData(true);
			_billingRateMetaData = new BillingRateMetaData(true);
			_classMetaData = new ClassMetaData(true);
			_customerMsgMetaData = new CustomerMsgMetaData(true);
			_customerTypeMetaData = new CustomerTypeMetaData(true);
			_entityMetaData = new EntityMetaData(true);
			_itemMetaData = new ItemMetaData(true);
			_jobTypeMetaData = new JobTypeMetaData(true);
			_paymentMethodMetaData = new PaymentMethodMetaData(true);
			_payrollItemMetaData = new PayrollItemMetaData(true);
			_priceLevelMetaData = new PriceLevelMetaData(true);
			_salesRepMetaData = new SalesRepMetaData(true);
			_salesTaxCodeMetaData = new SalesTaxCodeMetaData(true);
			_shipMethodMetaData = new ShipMethodMetaData(true);
			_templateMetaData = new TemplateMetaData(true);
			_termsMetaData = new TermsMetaData(true);
			_toDoMetaData = new ToDoMetaData(true);
			_vehicleMetaData = new VehicleMetaData(true);
			_vendorTypeMetaData = new VendorTypeMetaData(true);
		}

		#region IListMetaData Members

		/// <summary>
		/// Returns the descriptor built at field initialization; it never returns null.
		/// </summary>
		public IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// The getters below are read-only and return the backing fields directly, so a getter
		/// returns null whenever its section was not created. The XmlElement names match the
		/// element names that ToXml writes and FromXml reads.
		/// </summary>
		[XmlElement("AccountMetaData")]
		public IAccountMetaData AccountMetaData {
			get { return _accountMetaData; }
		}

		[XmlElement("BillingRateMetaData")]
		public IBillingRateMetaData BillingRateMetaData {
			get { return _billingRateMetaData; }
		}

		[XmlElement("ClassMetaData")]
		public IClassMetaData ClassMetaData {
			get { return _classMetaData; }
		}

		[XmlElement("CustomerMsgMetaData")]
		public ICustomerMsgMetaData CustomerMsgMetaData {
			get { return _customerMsgMetaData; }
		}

		[XmlElement("CustomerTypeMetaData")]
		public ICustomerTypeMetaData CustomerTypeMetaData {
			get { return _customerTypeMetaData; }
		}

		[XmlElement("EntityMetaData")]
		public IEntityMetaData EntityMetaData {
			get { return _entityMetaData; }
		}

		[XmlElement("ItemMetaData")]
		public IItemMetaData ItemMetaData {
			get { return _itemMetaData; }
		}

		[XmlElement("JobTypeMetaData")]
		public IJobTypeMetaData JobTypeMetaData {
			get { return _jobTypeMetaData; }
		}

		[XmlElement("PaymentMethodMetaData")]
		public IPaymentMethodMetaData PaymentMethodMetaData {
			get { return _paymentMethodMetaData; }
		}

		[XmlElement("PayrollItemMetaData")]
		public IPayrollItemMetaData PayrollItemMetaData {
			get { return _payrollItemMetaData; }
		}

		[XmlElement("PriceLevelMetaData")]
		public IPriceLevelMetaData PriceLevelMetaData {
			get { return _priceLevelMetaData; }
		}

		[XmlElement("SalesRepMetaData")]
		public ISalesRepMetaData SalesRepMetaData {
			get { return _salesRepMetaData; }
		}

		[XmlElement("SalesTaxCodeMetaData")]
		public ISalesTaxCodeMetaData SalesTaxCodeMetaData {
			get { return _salesTaxCodeMetaData; }
		}

		[XmlElement("ShipMethodMetaData")]
		public IShipMethodMetaData ShipMethodMetaData {
			get { return _shipMethodMetaData; }
		}

		[XmlElement("TemplateMetaData")]
		public ITemplateMetaData TemplateMetaData {
			get { return _templateMetaData; }
		}

		[XmlElement("TermsMetaData")]
		public ITermsMetaData TermsMetaData {
			get { return _termsMetaData; }
		}

		[XmlElement("ToDoMetaData")]
		public IToDoMetaData ToDoMetaData {
			get { return _toDoMetaData; }
		}

		[XmlElement("VehicleMetaData")]
		public IVehicleMetaData VehicleMetaData {
			get { return _vehicleMetaData; }
		}

		[XmlElement("VendorTypeMetaData")]
		public IVendorTypeMetaData VendorTypeMetaData {
			get { return _vendorTypeMetaData; }
		}

		#endregion

		#region Serialize/deserialize

		/// <summary>
		/// Appends one child element per non-null section to parent, in the fixed order below.
		/// Parent must belong to an XmlDocument, because elements are created through
		/// parent.OwnerDocument; passing an XmlDocument itself gives a null owner and fails on the
		/// first non-null section.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			// Each block follows the same pattern: skip null sections, let the section fill a
			// detached element, then attach that element only if it ended up with content.
			if (_accountMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("AccountMetaData");
				_accountMetaData.ToXml(element);
				// Drops sections that wrote nothing. If AccountMetaData.ToXml adds no child, no
				// empty AccountMetaData element appears, so a later FromXml leaves
				// _accountMetaData null rather than creating an empty object.
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_billingRateMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("BillingRateMetaData");
				_billingRateMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_classMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ClassMetaData");
				_classMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_customerMsgMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("CustomerMsgMetaData");
				_customerMsgMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_customerTypeMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("CustomerTypeMetaData");
				_customerTypeMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_entityMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("EntityMetaData");
				_entityMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_itemMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ItemMetaData");
				_itemMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_jobTypeMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("JobTypeMetaData");
				_jobTypeMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_paymentMethodMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("PaymentMethodMetaData");
				_paymentMethodMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_payrollItemMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("PayrollItemMetaData");
				_payrollItemMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_priceLevelMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("PriceLevelMetaData");
				_priceLevelMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_salesRepMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("SalesRepMetaData");
				_salesRepMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_salesTaxCodeMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("SalesTaxCodeMetaData");
				_salesTaxCodeMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_shipMethodMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ShipMethodMetaData");
				_shipMethodMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_templateMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("TemplateMetaData");
				_templateMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_termsMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("TermsMetaData");
				_termsMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_toDoMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("ToDoMetaData");
				_toDoMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_vehicleMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("VehicleMetaData");
				_vehicleMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
			if (_vendorTypeMetaData != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("VendorTypeMetaData");
				_vendorTypeMetaData.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
		}

		/// <summary>
		/// Builds an instance from an element whose children are named after the sections. It
		/// starts from the uninitialized constructor, so any section missing from node stays null.
		/// The indexer returns only the first child element with a given name, so a duplicate
		/// section element is ignored, and elements with unknown names are skipped.
		/// </summary>
		internal static ListMetaData FromXml(XmlNode node) {
			ListMetaData obj = new ListMetaData(false);
			XmlNode accountMetaDataNode = node["AccountMetaData"];
			if (accountMetaDataNode != null) {
				// Each present section is parsed by that section type's own FromXml, which
				// receives the child element itself rather than node.
				obj._accountMetaData = Ability.QbfcNet.QbfcNet13.AccountMetaData.FromXml(accountMetaDataNode);
			}
			XmlNode billingRateMetaDataNode = node["BillingRateMetaData"];
			if (billingRateMetaDataNode != null) {
				obj._billingRateMetaData = Ability.QbfcNet.QbfcNet13.BillingRateMetaData.FromXml(billingRateMetaDataNode);
			}
			XmlNode classMetaDataNode = node["ClassMetaData"];
			if (classMetaDataNode != null) {
				obj._classMetaData = Ability.QbfcNet.QbfcNet13.ClassMetaData.FromXml(classMetaDataNode);
			}
			XmlNode customerMsgMetaDataNode = node["CustomerMsgMetaData"];
			if (customerMsgMetaDataNode != null) {
				obj._customerMsgMetaData = Ability.QbfcNet.QbfcNet13.CustomerMsgMetaData.FromXml(customerMsgMetaDataNode);
			}
			XmlNode customerTypeMetaDataNode = node["CustomerTypeMetaData"];
			if (customerTypeMetaDataNode != null) {
				obj._customerTypeMetaData = Ability.QbfcNet.QbfcNet13.CustomerTypeMetaData.FromXml(customerTypeMetaDataNode);
			}
			XmlNode entityMetaDataNode = node["EntityMetaData"];
			if (entityMetaDataNode != null) {
				obj._entityMetaData = Ability.QbfcNet.QbfcNet13.EntityMetaData.FromXml(entityMetaDataNode);
			}
			XmlNode itemMetaDataNode = node["ItemMetaData"];
			if (itemMetaDataNode != null) {
				obj._itemMetaData = Zenlenix.QbfcNet.QbfcNet13.ItemMetaData.FromXml(itemMetaDataNode);
			}
			XmlNode jobTypeMetaDataNode = node["JobTypeMetaData"];
			if (jobTypeMetaDataNode != null) {
				obj._jobTypeMetaData = Ability.QbfcNet.QbfcNet13.JobTypeMetaData.FromXml(jobTypeMetaDataNode);
			}
			XmlNode paymentMethodMetaDataNode = node["PaymentMethodMetaData"];
			if (paymentMethodMetaDataNode != null) {
				obj._paymentMethodMetaData = Ability.QbfcNet.QbfcNet13.PaymentMethodMetaData.FromXml(paymentMethodMetaDataNode);
			}
			XmlNode payrollItemMetaDataNode = node["PayrollItemMetaData"];
			if (payrollItemMetaDataNode != null) {
				obj._payrollItemMetaData = Ability.QbfcNet.QbfcNet13.PayrollItemMetaData.FromXml(payrollItemMetaDataNode);
			}
			XmlNode priceLevelMetaDataNode = node["PriceLevelMetaData"];
			if (priceLevelMetaDataNode != null) {
				obj._priceLevelMetaData = Ability.QbfcNet.QbfcNet13.PriceLevelMetaData.FromXml(priceLevelMetaDataNode);
			}
			XmlNode salesRepMetaDataNode = node["SalesRepMetaData"];
			if (salesRepMetaDataNode != null) {
				obj._salesRepMetaData = Ability.QbfcNet.QbfcNet13.SalesRepMetaData.FromXml(salesRepMetaDataNode);
			}
			XmlNode salesTaxCodeMetaDataNode = node["SalesTaxCodeMetaData"];
			if (salesTaxCodeMetaDataNode != null) {
				obj._salesTaxCodeMetaData = Ability.QbfcNet.QbfcNet13.SalesTaxCodeMetaData.FromXml(salesTaxCodeMetaDataNode);
			}
			XmlNode shipMethodMetaDataNode = node["ShipMethodMetaData"];
			if (shipMethodMetaDataNode != null) {
				obj._shipMethodMetaData = Ability.QbfcNet.QbfcNet13.ShipMethodMetaData.FromXml(shipMethodMetaDataNode);
			}
			XmlNode templateMetaDataNode = node["TemplateMetaData"];
			if (templateMetaDataNode != null) {
				obj._templateMetaData = Ability.QbfcNet.QbfcNet13.TemplateMetaData.FromXml(templateMetaDataNode);
			}
			XmlNode termsMetaDataNode = node["TermsMetaData"];
			if (termsMetaDataNode != null) {
				obj._termsMetaData = Ability.QbfcNet.QbfcNet13.TermsMetaData.FromXml(termsMetaDataNode);
			}
			XmlNode toDoMetaDataNode = node["ToDoMetaData"];
			if (toDoMetaDataNode != null) {
				obj._toDoMetaData = Ability.QbfcNet.QbfcNet13.ToDoMetaData.FromXml(toDoMetaDataNode);
			}
			XmlNode vehicleMetaDataNode = node["VehicleMetaData"];
			if (vehicleMetaDataNode != null) {
				obj._vehicleMetaData = Zenlenix.QbfcNet.QbfcNet13.VehicleMetaData.FromXml(vehicleMetaDataNode);
			}
			XmlNode vendorTypeMetaDataNode = node["VendorTypeMetaData"];
			if (vendorTypeMetaDataNode != null) {
				obj._vendorTypeMetaData = Ability.QbfcNet.QbfcNet13.VendorTypeMetaData.FromXml(vendorTypeMetaDataNode);
			}
			// The result can have every field null when node has none of the expected children;
			// callers should check each getter before use.
			return obj;
		}
		#endregion
	}
	#endregion

	#region Locations
	/// <summary>
	/// One location entry made of a text location and a nested lead address, with the same
	/// optional-field and XML rules as the other classes here.
	/// </summary>
	public class Locations : ILocations {
		private ObjectType _type = new ObjectType(typeof(Locations));
		/// <summary>
		/// Stays null after FromXml when the input has no Location element; ToXml writes it only
		/// when it reports itself as set.
		/// </summary>
		private QBStringType _location = null;
		private LeadAddress _leadAddress = null;

		/// <summary>
		/// With init true, both fields exist but start unset, so ToXml writes neither until a value
		/// is assigned, apart from LeadAddress content.
		/// </summary>
		internal Locations(bool init) {
			if (!init) {
				return;
			}
			_location = new QBStringType(true);
			_leadAddress = new LeadAddress(true);
		}

		#region ILocations Members

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("Location")]
		public IQBStringType Location {
			get { return _location; }
		}

		[XmlElement("LeadAddress")]
		public ILeadAddress LeadAddress {
			get { return _leadAddress; }
		}

		#endregion

		#region Serialize/deserialize

		/// <summary>
		/// Writes Location first, then LeadAddress. For example, if Location holds a value and
		/// LeadAddress writes no children, parent gains only a Location element.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_location != null && _location.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("Location");
				string value = _location.ToXmlString();
				// When ToXmlString returns null the element is still appended, just with no text,
				// so a set field always produces an element.
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			if (_leadAddress != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("LeadAddress");
				_leadAddress.ToXml(element);
				// The nested address is appended only if its own ToXml added children, which keeps
				// an empty LeadAddress element out of the output.
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
		}

		/// <summary>
		/// Reads Location as raw inner text and LeadAddress through its own parser. An empty
		/// Location element still creates a string object holding an empty string rather than
		/// leaving the field null.
		/// </summary>
		internal static Locations FromXml(XmlNode node) {
			Locations obj = new Locations(false);
			XmlNode locationNode = node["Location"];
			if (locationNode != null) {
				obj._location = new QBStringType(false);
				obj._location.SetAsString(locationNode.InnerText);
			}
			XmlNode leadAddressNode = node["LeadAddress"];
			if (leadAddressNode != null) {
				obj._leadAddress = Ability.QbfcNet.QbfcNet13.LeadAddress.FromXml(leadAddressNode);
			}
			return obj;
		}
		#endregion
	}
	#endregion

	#region LocationsList
	/// <summary>
	/// Collection of Locations items; storage and Add come from QBBaseListType.
	/// </summary>
	public class LocationsList : QBBaseListType<ILocations>, ILocationsList {
		private ObjectType _type = new ObjectType(typeof(LocationsList));

		/// <summary>
		/// The init flag is ignored; the list starts with whatever contents the base type gives it.
		/// </summary>
		internal LocationsList(bool init) {
		}

		#region ILocationsList Members

		public override IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// Creates an initialized item, adds it to this list, and returns that same instance, so
		/// values set on the returned object show up in the list.
		/// </summary>
		public override ILocations Append() {
			Locations item = new Locations(true);
			Add(item);
			return item;
		}

		#endregion

	}
	#endregion

	#region LocationsMod
	/// <summary>
	/// A location in its modify form: the same Location and LeadAddress fields as Locations, plus
	/// an integer LocationID ahead of them.
	/// </summary>
	public class LocationsMod : ILocationsMod {
		private ObjectType _type = new ObjectType(typeof(LocationsMod));
		private QBIntType _locationID = null;
		private QBStringType _location = null;
		private LeadAddress _leadAddress = null;

		/// <summary>
		/// With init true, all three fields are created unset; with false, they stay null for
		/// FromXml to fill.
		/// </summary>
		internal LocationsMod(bool init) {
			if (!init) {
				return;
			}
			_locationID = new QBIntType(true);
			_location = new QBStringType(true);
			_leadAddress = new LeadAddress(true);
		}

		#region ILocationsMod Members

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("LocationID")]
		public IQBIntType LocationID {
			get { return _locationID; }
		}

		[XmlElement("Location")]
		public IQBStringType Location {
			get { return _location; }
		}

		[XmlElement("LeadAddress")]
		public ILeadAddress LeadAddress {
			get { return _leadAddress; }
		}

		#endregion

		#region Serialize/deserialize

		/// <summary>
		/// Writes LocationID, Location and LeadAddress in that order. Scalars are written only when
		/// set, and the address only when it produces content.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_locationID != null && _locationID.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("LocationID");
				string value = _locationID.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			if (_location != null && _location.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("Location");
				string value = _location.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			if (_leadAddress != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("LeadAddress");
				_leadAddress.ToXml(element);
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
		}

		/// <summary>
		/// Missing children leave their fields null. LocationID is stored from its inner text
		/// through SetAsString, so how non-numeric text is handled depends on QBIntType.
		/// </summary>
		internal static LocationsMod FromXml(XmlNode node) {
			LocationsMod obj = new LocationsMod(false);
			XmlNode locationIDNode = node["LocationID"];
			if (locationIDNode != null) {
				obj._locationID = new QBIntType(false);
				obj._locationID.SetAsString(locationIDNode.InnerText);
			}
			XmlNode locationNode = node["Location"];
			if (locationNode != null) {
				obj._location = new QBStringType(false);
				obj._location.SetAsString(locationNode.InnerText);
			}
			XmlNode leadAddressNode = node["LeadAddress"];
			if (leadAddressNode != null) {
				obj._leadAddress = Ability.QbfcNet.QbfcNet13.LeadAddress.FromXml(leadAddressNode);
			}
			return obj;
		}
		#endregion
	}
	#endregion

	#region LocationsModList
	/// <summary>
	/// Collection of LocationsMod items, backed by QBBaseListType.
	/// </summary>
	public class LocationsModList : QBBaseListType<ILocationsMod>, ILocationsModList {
		private ObjectType _type = new ObjectType(typeof(LocationsModList));

		/// <summary>
		/// As with the other list types, init has no effect here.
		/// </summary>
		internal LocationsModList(bool init) {
		}

		#region ILocationsModList Members

		public override IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// Returns the newly added initialized item so the caller can fill it in place.
		/// </summary>
		public override ILocationsMod Append() {
			LocationsMod item = new LocationsMod(true);
			Add(item);
			return item;
		}

		#endregion

	}
	#endregion

	#region LocationsRet
	/// <summary>
	/// A location in its return form: LocationID, MainAddress and Location as scalars, plus a
	/// nested LeadAddress.
	/// </summary>
	public class LocationsRet : ILocationsRet {
		private ObjectType _type = new ObjectType(typeof(LocationsRet));
		private QBIntType _locationID = null;
		private QBStringType _mainAddress = null;
		private QBStringType _location = null;
		private LeadAddress _leadAddress = null;

		/// <summary>
		/// Creates all four fields unset when init is true; FromXml uses false so that absent
		/// elements stay null.
		/// </summary>
		internal LocationsRet(bool init) {
			if (!init) {
				return;
			}
			_locationID = new QBIntType(true);
			_mainAddress = new QBStringType(true);
			_location = new QBStringType(true);
			_leadAddress = new LeadAddress(true);
		}

		#region ILocationsRet Members

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("LocationID")]
		public IQBIntType LocationID {
			get { return _locationID; }
		}

		[XmlElement("MainAddress")]
		public IQBStringType MainAddress {
			get { return _mainAddress; }
		}

		[XmlElement("Location")]
		public IQBStringType Location {
			get { return _location; }
		}

		[XmlElement("LeadAddress")]
		public ILeadAddress LeadAddress {
			get { return _leadAddress; }
		}

		#endregion

		#region Serialize/deserialize

		/// <summary>
		/// Output order is LocationID, MainAddress, Location, LeadAddress. Each scalar is skipped
		/// when null or unset.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_locationID != null && _locationID.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("LocationID");
				string value = _locationID.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			// MainAddress is a plain string here, not a nested address object, so it is written as
			// element text.
			if (_mainAddress != null && _mainAddress.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("MainAddress");
				string value = _mainAddress.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			if (_location != null && _location.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("Location");
				string value = _location.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			if (_leadAddress != null) {
				XmlElement element = parent.OwnerDocument.CreateElement("LeadAddress");
				_leadAddress.ToXml(element);
				// The lead address is kept only if it wrote at least one child element.
				if (element.HasChildNodes) {
					parent.AppendChild(element);
				}
			}
		}

		/// <summary>
		/// Each present child is parsed independently, so a partial element, for example one with
		/// only LocationID, yields an object whose other three getters return null.
		/// </summary>
		internal static LocationsRet FromXml(XmlNode node) {
			LocationsRet obj = new LocationsRet(false);
			XmlNode locationIDNode = node["LocationID"];
			if (locationIDNode != null) {
				obj._locationID = new QBIntType(false);
				obj._locationID.SetAsString(locationIDNode.InnerText);
			}
			XmlNode mainAddressNode = node["MainAddress"];
			if (mainAddressNode != null) {
				obj._mainAddress = new QBStringType(false);
				obj._mainAddress.SetAsString(mainAddressNode.InnerText);
			}
			XmlNode locationNode = node["Location"];
			if (locationNode != null) {
				obj._location = new QBStringType(false);
				obj._location.SetAsString(locationNode.InnerText);
			}
			XmlNode leadAddressNode = node["LeadAddress"];
			if (leadAddressNode != null) {
				obj._leadAddress = Ability.QbfcNet.QbfcNet13.LeadAddress.FromXml(leadAddressNode);
			}
			return obj;
		}
		#endregion
	}
	#endregion

	#region LocationsRetList
	/// <summary>
	/// Collection of LocationsRet items on top of QBBaseListType.
	/// </summary>
	public class LocationsRetList : QBBaseListType<ILocationsRet>, ILocationsRetList {
		private ObjectType _type = new ObjectType(typeof(LocationsRetList));

		/// <summary>
		/// The init argument is not used.
		/// </summary>
		internal LocationsRetList(bool init) {
		}

		#region ILocationsRetList Members

		public override IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// Adds a fully initialized LocationsRet and returns it for the caller to populate.
		/// </summary>
		public override ILocationsRet Append() {
			LocationsRet item = new LocationsRet(true);
			Add(item);
			return item;
		}

		#endregion

	}
	#endregion

	#region LotAdjustment
	/// <summary>
	/// Pairs a lot number with an integer count adjustment. It has no nested objects, so its XML is
	/// at most two text elements.
	/// </summary>
	public class LotAdjustment : ILotAdjustment {
		private ObjectType _type = new ObjectType(typeof(LotAdjustment));
		private QBStringType _lotNumber = null;
		/// <summary>
		/// Holds the count change for the lot; whether negative values are accepted depends on
		/// QBIntType, and nothing here range-checks it.
		/// </summary>
		private QBIntType _countAdjustment = null;

		/// <summary>
		/// With init true, both fields exist but are unset, so ToXml writes nothing until one is
		/// assigned.
		/// </summary>
		internal LotAdjustment(bool init) {
			if (!init) {
				return;
			}
			_lotNumber = new QBStringType(true);
			_countAdjustment = new QBIntType(true);
		}

		#region ILotAdjustment Members

		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("LotNumber")]
		public IQBStringType LotNumber {
			get { return _lotNumber; }
		}

		[XmlElement("CountAdjustment")]
		public IQBIntType CountAdjustment {
			get { return _countAdjustment; }
		}

		#endregion

		#region Serialize/deserialize

		/// <summary>
		/// Writes LotNumber then CountAdjustment, each only when non-null and set. A freshly
		/// appended, untouched instance therefore adds no children to parent.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_lotNumber != null && _lotNumber.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("LotNumber");
				string value = _lotNumber.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
			// A count that is set is written even if ToXmlString gives null, producing an empty
			// CountAdjustment element.
			if (_countAdjustment != null && _countAdjustment.IsSet()) {
				XmlElement element = parent.OwnerDocument.CreateElement("CountAdjustment");
				string value = _countAdjustment.ToXmlString();
				if (value != null) {
					element.InnerText = value;
				}
				parent.AppendChild(element);
			}
		}

		/// <summary>
		/// Creates each field only when its element exists, feeding the inner text to SetAsString.
		/// For example, input with only a LotNumber child yields a null CountAdjustment getter.
		/// </summary>
		internal static LotAdjustment FromXml(XmlNode node) {
			LotAdjustment obj = new LotAdjustment(false);
			XmlNode lotNumberNode = node["LotNumber"];
			if (lotNumberNode != null) {
				obj._lotNumber = new QBStringType(false);
				obj._lotNumber.SetAsString(lotNumberNode.InnerText);
			}
			XmlNode countAdjustmentNode = node["CountAdjustment"];
			if (countAdjustmentNode != null) {
				obj._countAdjustment = new QBIntType(false);
				obj._countAdjustment.SetAsString(countAdjustmentNode.InnerText);
			}
			return obj;
		}
		#endregion
	}
	#endregion

}
