/*
 * Converts values of the Interop.QBFC13 enums to and from their exact text names, with one sealed
 * wrapper class per enum, each built on QBBaseType<T>. Each class keeps two switch tables that
 * mirror each other: asString turns an enum member into its name, and fromString turns a name back
 * into the member. GetAsString and ToXmlString read the inherited _value through asString.
 * SetAsString runs fromString first and only then passes the result to the inherited SetValue.
 * Both directions throw InvalidOperationException for anything outside the table, so an unmapped
 * value fails where it is read or written instead of becoming empty text.
 */
using System;
using System.Net.Http;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNet13;
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wraps an ENListDelType value and maps each of its 38 listed members to its name with the ldt
	/// prefix dropped, so ldtItemInventoryAssembly becomes "ItemInventoryAssembly" and that string
	/// parses back to the same member.
	/// </summary>
	public sealed class QBENListDelTypeType : QBBaseType<ENListDelType>, IQBENListDelTypeType, IQBEnumBaseType<ENListDelType>, IQBBaseType<ENListDelType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		/// <summary>
		/// Being internal, this constructor can only be called from inside this assembly. The bool
		/// argument is not read in this body; the constructor only runs the base constructor.
		/// </summary>
		internal QBENListDelTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			// Reads the inherited _value and translates it through the static table below. If the
			// stored value has no entry there, this call throws instead of returning a string.
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			// XML output uses exactly the same text as GetAsString, so any edit to the asString
			// table also changes what is written as XML.
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			// fromString runs before SetValue, so an unknown or null name throws before SetValue
			// is reached, and this call leaves the stored value unchanged.
			this.SetValue(fromString(val));
		}

		/// <summary>
		/// Static, so callers can convert an ENListDelType without creating a wrapper instance; the
		/// instance methods above route through here.
		/// </summary>
		public static string asString(ENListDelType val) 
		{
			switch(val) 
			{ 
				case ENListDelType.ldtAccount: return "Account";
				case ENListDelType.ldtBillingRate: return "BillingRate";
				case ENListDelType.ldtClass: return "Class";
				case ENListDelType.ldtCurrency: return "Currency";
				case ENListDelType.ldtCustomer: return "Customer";
				case ENListDelType.ldtCustomerMsg: return "CustomerMsg";
				case ENListDelType.ldtCustomerType: return "CustomerType";
				case ENListDelType.ldtDateDrivenTerms: return "DateDrivenTerms";
				case ENListDelType.ldtEmployee: return "Employee";
				case ENListDelType.ldtInventorySite: return "InventorySite";
				case ENListDelType.ldtItemDiscount: return "ItemDiscount";
				case ENListDelType.ldtItemFixedAsset: return "ItemFixedAsset";
				case ENListDelType.ldtItemGroup: return "ItemGroup";
				case ENListDelType.ldtItemInventory: return "ItemInventory";
				case ENListDelType.ldtItemInventoryAssembly: return "ItemInventoryAssembly";
				case ENListDelType.ldtItemNonInventory: return "ItemNonInventory";
				case ENListDelType.ldtItemOtherCharge: return "ItemOtherCharge";
				case ENListDelType.ldtItemPayment: return "ItemPayment";
				case ENListDelType.ldtItemSalesTax: return "ItemSalesTax";
				case ENListDelType.ldtItemSalesTaxGroup: return "ItemSalesTaxGroup";
				case ENListDelType.ldtItemService: return "ItemService";
				case ENListDelType.ldtItemSubtotal: return "ItemSubtotal";
				case ENListDelType.ldtJobType: return "JobType";
				case ENListDelType.ldtOtherName: return "OtherName";
				case ENListDelType.ldtPaymentMethod: return "PaymentMethod";
				case ENListDelType.ldtPayrollItemNonWage: return "PayrollItemNonWage";
				case ENListDelType.ldtPayrollItemWage: return "PayrollItemWage";
				case ENListDelType.ldtPriceLevel: return "PriceLevel";
				case ENListDelType.ldtSalesRep: return "SalesRep";
				case ENListDelType.ldtSalesTaxCode: return "SalesTaxCode";
				case ENListDelType.ldtShipMethod: return "ShipMethod";
				case ENListDelType.ldtStandardTerms: return "StandardTerms";
				case ENListDelType.ldtToDo: return "ToDo";
				case ENListDelType.ldtUnitOfMeasureSet: return "UnitOfMeasureSet";
				case ENListDelType.ldtVehicle: return "Vehicle";
				case ENListDelType.ldtVendor: return "Vendor";
				case ENListDelType.ldtVendorType: return "VendorType";
				case ENListDelType.ldtWorkersCompCode: return "WorkersCompCode";
				// Reached by any value without a case, such as an integer cast to ENListDelType
				// that matches no listed member. This exception has no message, unlike the one
				// thrown by fromString.
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Matching is exact and case-sensitive: "Account" maps to ldtAccount, but "account" or
		/// "Account " with a trailing space falls through to the default branch and throws.
		/// </summary>
		public static ENListDelType fromString(string val) 
		{
			switch(val) 
			{ 
				case "Account": return ENListDelType.ldtAccount;
				case "BillingRate": return ENListDelType.ldtBillingRate;
				case "Class": return ENListDelType.ldtClass;
				case "Currency": return ENListDelType.ldtCurrency;
				case "Customer": return ENListDelType.ldtCustomer;
				case "CustomerMsg": return ENListDelType.ldtCustomerMsg;
				case "CustomerType": return ENListDelType.ldtCustomerType;
				case "DateDrivenTerms": return ENListDelType.ldtDateDrivenTerms;
				case "Employee": return ENListDelType.ldtEmployee;
				case "InventorySite": return ENListDelType.ldtInventorySite;
				case "ItemDiscount": return ENListDelType.ldtItemDiscount;
				case "ItemFixedAsset": return ENListDelType.ldtItemFixedAsset;
				case "ItemGroup": return ENListDelType.ldtItemGroup;
				case "ItemInventory": return ENListDelType.ldtItemInventory;
				case "ItemInventoryAssembly": return ENListDelType.ldtItemInventoryAssembly;
				case "ItemNonInventory": return ENListDelType.ldtItemNonInventory;
				case "ItemOtherCharge": return ENListDelType.ldtItemOtherCharge;
				case "ItemPayment": return ENListDelType.ldtItemPayment;
				case "ItemSalesTax": return ENListDelType.ldtItemSalesTax;
				case "ItemSalesTaxGroup": return ENListDelType.ldtItemSalesTaxGroup;
				case "ItemService": return ENListDelType.ldtItemService;
				case "ItemSubtotal": return ENListDelType.ldtItemSubtotal;
				case "JobType": return ENListDelType.ldtJobType;
				case "OtherName": return ENListDelType.ldtOtherName;
				case "PaymentMethod": return ENListDelType.ldtPaymentMethod;
				case "PayrollItemNonWage": return ENListDelType.ldtPayrollItemNonWage;
				case "PayrollItemWage": return ENListDelType.ldtPayrollItemWage;
				case "PriceLevel": return ENListDelType.ldtPriceLevel;
				case "SalesRep": return ENListDelType.ldtSalesRep;
				case "SalesTaxCode": return ENListDelType.ldtSalesTaxCode;
				case "ShipMethod": return ENListDelType.ldtShipMethod;
				case "StandardTerms": return ENListDelType.ldtStandardTerms;
				case "ToDo": return ENListDelType.ldtToDo;
				case "UnitOfMeasureSet": return ENListDelType.ldtUnitOfMeasureSet;
				case "Vehicle": return ENListDelType.ldtVehicle;
				case "Vendor": return ENListDelType.ldtVendor;
				case "VendorType": return ENListDelType.ldtVendorType;
				case "WorkersCompCode": return ENListDelType.ldtWorkersCompCode;
				// A null argument also lands here, because no case matches null. Concatenating
				// null yields empty text, so the message then reads Invalid value: ''.
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Same conversion pattern for ENListDisplayAddType, with six names. Several of those names
	/// also appear in the ListDel table, but each class resolves a name only to its own enum, so
	/// "Vendor" here yields ldatVendor, not ldtVendor.
	/// </summary>
	public sealed class QBENListDisplayAddTypeType : QBBaseType<ENListDisplayAddType>, IQBENListDisplayAddTypeType, IQBEnumBaseType<ENListDisplayAddType>, IQBBaseType<ENListDisplayAddType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENListDisplayAddTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENListDisplayAddType val) 
		{
			switch(val) 
			{ 
				case ENListDisplayAddType.ldatAccount: return "Account";
				case ENListDisplayAddType.ldatCustomer: return "Customer";
				case ENListDisplayAddType.ldatEmployee: return "Employee";
				// "Item" is a single name in this table. The ListDel table has only the specific
				// kinds such as "ItemService" and no plain "Item" case, so the same string is
				// accepted here but throws there.
				case ENListDisplayAddType.ldatItem: return "Item";
				case ENListDisplayAddType.ldatOtherName: return "OtherName";
				case ENListDisplayAddType.ldatVendor: return "Vendor";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Accepts only the six names listed in asString above, so writing a value and parsing it
		/// again returns the member that was written.
		/// </summary>
		public static ENListDisplayAddType fromString(string val) 
		{
			switch(val) 
			{ 
				case "Account": return ENListDisplayAddType.ldatAccount;
				case "Customer": return ENListDisplayAddType.ldatCustomer;
				case "Employee": return ENListDisplayAddType.ldatEmployee;
				case "Item": return ENListDisplayAddType.ldatItem;
				case "OtherName": return ENListDisplayAddType.ldatOtherName;
				case "Vendor": return ENListDisplayAddType.ldatVendor;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Holds an ENListDisplayModType. Its six names are the same as those of
	/// QBENListDisplayAddTypeType, so any string one class's fromString accepts, the other accepts
	/// too, mapping to the ldmt member instead of the ldat one.
	/// </summary>
	public sealed class QBENListDisplayModTypeType : QBBaseType<ENListDisplayModType>, IQBENListDisplayModTypeType, IQBEnumBaseType<ENListDisplayModType>, IQBBaseType<ENListDisplayModType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENListDisplayModTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		/// <summary>
		/// Parse-then-store order: a bad name such as "Items" throws inside fromString, before
		/// SetValue runs.
		/// </summary>
		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENListDisplayModType val) 
		{
			switch(val) 
			{ 
				case ENListDisplayModType.ldmtAccount: return "Account";
				case ENListDisplayModType.ldmtCustomer: return "Customer";
				case ENListDisplayModType.ldmtEmployee: return "Employee";
				case ENListDisplayModType.ldmtItem: return "Item";
				case ENListDisplayModType.ldmtOtherName: return "OtherName";
				case ENListDisplayModType.ldmtVendor: return "Vendor";
				default: throw new InvalidOperationException();
			}
		}

		public static ENListDisplayModType fromString(string val) 
		{
			switch(val) 
			{ 
				case "Account": return ENListDisplayModType.ldmtAccount;
				case "Customer": return ENListDisplayModType.ldmtCustomer;
				case "Employee": return ENListDisplayModType.ldmtEmployee;
				case "Item": return ENListDisplayModType.ldmtItem;
				case "OtherName": return ENListDisplayModType.ldmtOtherName;
				case "Vendor": return ENListDisplayModType.ldmtVendor;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
	/// <summary>
	/// Accepts a narrower set of names than the ListDel table. For example, "Employee", "Currency"
	/// and "ItemInventoryAssembly" have no case here, so fromString throws for them even though
	/// QBENListDelTypeType accepts them.
	/// </summary>
	public sealed class QBENListMergeTypeType : QBBaseType<ENListMergeType>, IQBENListMergeTypeType, IQBEnumBaseType<ENListMergeType>, IQBBaseType<ENListMergeType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENListMergeTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		/// <summary>
		/// Fourteen members map out, each named by dropping the lmt prefix, e.g. lmtItemSubtotal
		/// gives "ItemSubtotal".
		/// </summary>
		public static string asString(ENListMergeType val) 
		{
			switch(val) 
			{ 
				case ENListMergeType.lmtAccount: return "Account";
				case ENListMergeType.lmtClass: return "Class";
				case ENListMergeType.lmtCustomer: return "Customer";
				case ENListMergeType.lmtItemDiscount: return "ItemDiscount";
				case ENListMergeType.lmtItemGroup: return "ItemGroup";
				case ENListMergeType.lmtItemInventory: return "ItemInventory";
				case ENListMergeType.lmtItemNonInventory: return "ItemNonInventory";
				case ENListMergeType.lmtItemOtherCharge: return "ItemOtherCharge";
				case ENListMergeType.lmtItemPayment: return "ItemPayment";
				case ENListMergeType.lmtItemSalesTax: return "ItemSalesTax";
				case ENListMergeType.lmtItemSalesTaxGroup: return "ItemSalesTaxGroup";
				case ENListMergeType.lmtItemService: return "ItemService";
				case ENListMergeType.lmtItemSubtotal: return "ItemSubtotal";
				case ENListMergeType.lmtVendor: return "Vendor";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Mirror of asString: each of the fourteen names returns the lmt member it was produced
		/// from, and any other text throws.
		/// </summary>
		public static ENListMergeType fromString(string val) 
		{
			switch(val) 
			{ 
				case "Account": return ENListMergeType.lmtAccount;
				case "Class": return ENListMergeType.lmtClass;
				case "Customer": return ENListMergeType.lmtCustomer;
				case "ItemDiscount": return ENListMergeType.lmtItemDiscount;
				case "ItemGroup": return ENListMergeType.lmtItemGroup;
				case "ItemInventory": return ENListMergeType.lmtItemInventory;
				case "ItemNonInventory": return ENListMergeType.lmtItemNonInventory;
				case "ItemOtherCharge": return ENListMergeType.lmtItemOtherCharge;
				case "ItemPayment": return ENListMergeType.lmtItemPayment;
				case "ItemSalesTax": return ENListMergeType.lmtItemSalesTax;
				case "ItemSalesTaxGroup": return ENListMergeType.lmtItemSalesTaxGroup;
				case "ItemService": return ENListMergeType.lmtItemService;
				case "ItemSubtotal": return ENListMergeType.lmtItemSubtotal;
				case "Vendor": return ENListMergeType.lmtVendor;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Each name is the member name without the mc prefix, e.g. mcBOX10 gives "BOX10". The table is
	/// not a continuous run: there are no cases for BOX11 and BOX12, so only the twelve listed
	/// names convert.
	/// </summary>
	public sealed class QBENMappingCategoryType : QBBaseType<ENMappingCategory>, IQBENMappingCategoryType, IQBEnumBaseType<ENMappingCategory>, IQBBaseType<ENMappingCategory>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENMappingCategoryType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENMappingCategory val) 
		{
			switch(val) 
			{ 
				case ENMappingCategory.mcBOX1: return "BOX1";
				case ENMappingCategory.mcBOX2: return "BOX2";
				case ENMappingCategory.mcBOX3: return "BOX3";
				case ENMappingCategory.mcBOX4: return "BOX4";
				case ENMappingCategory.mcBOX5: return "BOX5";
				case ENMappingCategory.mcBOX6: return "BOX6";
				case ENMappingCategory.mcBOX7: return "BOX7";
				case ENMappingCategory.mcBOX8: return "BOX8";
				case ENMappingCategory.mcBOX9: return "BOX9";
				case ENMappingCategory.mcBOX10: return "BOX10";
				// Follows BOX10 directly. An enum value that has no case here, for example one
				// cast from an integer, reaches the default branch and throws.
				case ENMappingCategory.mcBOX13: return "BOX13";
				case ENMappingCategory.mcBOX14: return "BOX14";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Case and spelling must match exactly: "BOX1" works, while "box1", "Box1" or "BOX 1"
		/// throw, and so do "BOX11" and "BOX12".
		/// </summary>
		public static ENMappingCategory fromString(string val) 
		{
			switch(val) 
			{ 
				case "BOX1": return ENMappingCategory.mcBOX1;
				case "BOX2": return ENMappingCategory.mcBOX2;
				case "BOX3": return ENMappingCategory.mcBOX3;
				case "BOX4": return ENMappingCategory.mcBOX4;
				case "BOX5": return ENMappingCategory.mcBOX5;
				case "BOX6": return ENMappingCategory.mcBOX6;
				case "BOX7": return ENMappingCategory.mcBOX7;
				case "BOX8": return ENMappingCategory.mcBOX8;
				case "BOX9": return ENMappingCategory.mcBOX9;
				case "BOX10": return ENMappingCategory.mcBOX10;
				case "BOX13": return ENMappingCategory.mcBOX13;
				case "BOX14": return ENMappingCategory.mcBOX14;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Three names for ENMatchCriterion. Its members also start with mc like those of
	/// ENMappingCategory, but the two enums are separate types and each wrapper converts only its
	/// own.
	/// </summary>
	public sealed class QBENMatchCriterionType : QBBaseType<ENMatchCriterion>, IQBENMatchCriterionType, IQBEnumBaseType<ENMatchCriterion>, IQBBaseType<ENMatchCriterion>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENMatchCriterionType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENMatchCriterion val) 
		{
			switch(val) 
			{ 
				case ENMatchCriterion.mcStartsWith: return "StartsWith";
				case ENMatchCriterion.mcContains: return "Contains";
				case ENMatchCriterion.mcEndsWith: return "EndsWith";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Only the three exact names parse. "startswith", or a phrase such as "Starts With", falls
		/// to the default branch.
		/// </summary>
		public static ENMatchCriterion fromString(string val) 
		{
			switch(val) 
			{ 
				case "StartsWith": return ENMatchCriterion.mcStartsWith;
				case "Contains": return ENMatchCriterion.mcContains;
				case "EndsWith": return ENMatchCriterion.mcEndsWith;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Two-member mapping: msActive becomes "Active" and msReserve becomes "Reserve". Any other
	/// value or string throws.
	/// </summary>
	public sealed class QBENMilitaryStatusType : QBBaseType<ENMilitaryStatus>, IQBENMilitaryStatusType, IQBEnumBaseType<ENMilitaryStatus>, IQBBaseType<ENMilitaryStatus>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENMilitaryStatusType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENMilitaryStatus val) 
		{
			switch(val) 
			{ 
				case ENMilitaryStatus.msActive: return "Active";
				case ENMilitaryStatus.msReserve: return "Reserve";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// An empty string matches neither case and throws with the message Invalid value: ''.
		/// </summary>
		public static ENMilitaryStatus fromString(string val) 
		{
			switch(val) 
			{ 
				case "Active": return ENMilitaryStatus.msActive;
				case "Reserve": return ENMilitaryStatus.msReserve;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Five names for ENNonWageType, each being the member name minus the nwt prefix, e.g.
	/// nwtCompanyContribution becomes "CompanyContribution".
	/// </summary>
	public sealed class QBENNonWageTypeType : QBBaseType<ENNonWageType>, IQBENNonWageTypeType, IQBEnumBaseType<ENNonWageType>, IQBBaseType<ENNonWageType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENNonWageTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		/// <summary>
		/// Cases are listed alphabetically by name, which matches the order of the parsing table
		/// below it.
		/// </summary>
		public static string asString(ENNonWageType val) 
		{
			switch(val) 
			{ 
				case ENNonWageType.nwtAddition: return "Addition";
				case ENNonWageType.nwtCompanyContribution: return "CompanyContribution";
				case ENNonWageType.nwtDeduction: return "Deduction";
				case ENNonWageType.nwtDirectDeposit: return "DirectDeposit";
				case ENNonWageType.nwtTax: return "Tax";
				default: throw new InvalidOperationException();
			}
		}

		public static ENNonWageType fromString(string val) 
		{
			switch(val) 
			{ 
				case "Addition": return ENNonWageType.nwtAddition;
				case "CompanyContribution": return ENNonWageType.nwtCompanyContribution;
				case "Deduction": return ENNonWageType.nwtDeduction;
				case "DirectDeposit": return ENNonWageType.nwtDirectDeposit;
				case "Tax": return ENNonWageType.nwtTax;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// The text is "Yes" or "No", not "true" or "false", so a boolean-style string such as "true"
	/// throws in fromString.
	/// </summary>
	public sealed class QBENOnFileType : QBBaseType<ENOnFile>, IQBENOnFileType, IQBEnumBaseType<ENOnFile>, IQBBaseType<ENOnFile>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENOnFileType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENOnFile val) 
		{
			switch(val) 
			{ 
				case ENOnFile.ofYes: return "Yes";
				case ENOnFile.ofNo: return "No";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Exact words only: "yes" or "Y" do not match, and neither does null.
		/// </summary>
		public static ENOnFile fromString(string val) 
		{
			switch(val) 
			{ 
				case "Yes": return ENOnFile.ofYes;
				case "No": return ENOnFile.ofNo;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Comparison operators are carried as words, e.g. opLessThanEqual becomes "LessThanEqual".
	/// Symbols such as "&lt;=" are not in the table and throw.
	/// </summary>
	public sealed class QBENOperatorType : QBBaseType<ENOperator>, IQBENOperatorType, IQBEnumBaseType<ENOperator>, IQBBaseType<ENOperator>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENOperatorType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENOperator val) 
		{
			switch(val) 
			{ 
				case ENOperator.opLessThan: return "LessThan";
				case ENOperator.opLessThanEqual: return "LessThanEqual";
				case ENOperator.opEqual: return "Equal";
				case ENOperator.opGreaterThan: return "GreaterThan";
				case ENOperator.opGreaterThanEqual: return "GreaterThanEqual";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// "Equal" is a separate case from "LessThanEqual" and "GreaterThanEqual". A switch
		/// compares whole strings, so it never matches part of a longer name.
		/// </summary>
		public static ENOperator fromString(string val) 
		{
			switch(val) 
			{ 
				case "LessThan": return ENOperator.opLessThan;
				case "LessThanEqual": return ENOperator.opLessThanEqual;
				case "Equal": return ENOperator.opEqual;
				case "GreaterThan": return ENOperator.opGreaterThan;
				case "GreaterThanEqual": return ENOperator.opGreaterThanEqual;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// "Zero" here is a word, not a number. fromString("0") throws, and only the exact text "Zero"
	/// maps to ofprcZero.
	/// </summary>
	public sealed class QBENOptionForPriceRuleConflictType : QBBaseType<ENOptionForPriceRuleConflict>, IQBENOptionForPriceRuleConflictType, IQBEnumBaseType<ENOptionForPriceRuleConflict>, IQBBaseType<ENOptionForPriceRuleConflict>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENOptionForPriceRuleConflictType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENOptionForPriceRuleConflict val) 
		{
			switch(val) 
			{ 
				case ENOptionForPriceRuleConflict.ofprcZero: return "Zero";
				case ENOptionForPriceRuleConflict.ofprcBasePrice: return "BasePrice";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Two accepted inputs, "Zero" and "BasePrice"; each returns the member that asString turns
		/// into that same text.
		/// </summary>
		public static ENOptionForPriceRuleConflict fromString(string val) 
		{
			switch(val) 
			{ 
				case "Zero": return ENOptionForPriceRuleConflict.ofprcZero;
				case "BasePrice": return ENOptionForPriceRuleConflict.ofprcBasePrice;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// The table has a single entry: odetCompany is written as "Company", and no other
	/// ENOtherDataExtType value can be written without throwing.
	/// </summary>
	public sealed class QBENOtherDataExtTypeType : QBBaseType<ENOtherDataExtType>, IQBENOtherDataExtTypeType, IQBEnumBaseType<ENOtherDataExtType>, IQBBaseType<ENOtherDataExtType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENOtherDataExtTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENOtherDataExtType val) 
		{
			switch(val) 
			{ 
				case ENOtherDataExtType.odetCompany: return "Company";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Exactly one input is accepted, "Company"; everything else, including an empty string,
		/// throws.
		/// </summary>
		public static ENOtherDataExtType fromString(string val) 
		{
			switch(val) 
			{ 
				case "Company": return ENOtherDataExtType.odetCompany;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Three names for ENPaidStatus. "All" is an ordinary table entry like the other two, with no
	/// special handling beyond its own case.
	/// </summary>
	public sealed class QBENPaidStatusType : QBBaseType<ENPaidStatus>, IQBENPaidStatusType, IQBEnumBaseType<ENPaidStatus>, IQBBaseType<ENPaidStatus>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENPaidStatusType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENPaidStatus val) 
		{
			switch(val) 
			{ 
				// Writes psAll as the word "All". Reading "All" back through fromString returns
				// psAll again.
				case ENPaidStatus.psAll: return "All";
				case ENPaidStatus.psPaidOnly: return "PaidOnly";
				case ENPaidStatus.psNotPaidOnly: return "NotPaidOnly";
				default: throw new InvalidOperationException();
			}
		}

		public static ENPaidStatus fromString(string val) 
		{
			switch(val) 
			{ 
				case "All": return ENPaidStatus.psAll;
				case "PaidOnly": return ENPaidStatus.psPaidOnly;
				case "NotPaidOnly": return ENPaidStatus.psNotPaidOnly;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Names have no hyphen or space: "PartTime" and "FullTime".
	/// </summary>
	public sealed class QBENPartOrFullTimeType : QBBaseType<ENPartOrFullTime>, IQBENPartOrFullTimeType, IQBEnumBaseType<ENPartOrFullTime>, IQBBaseType<ENPartOrFullTime>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENPartOrFullTimeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENPartOrFullTime val) 
		{
			switch(val) 
			{ 
				case ENPartOrFullTime.poftPartTime: return "PartTime";
				case ENPartOrFullTime.poftFullTime: return "FullTime";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// "Part-Time", "part time" or "PartTime " with a trailing space all miss every case and
		/// throw with the bad text quoted in the message.
		/// </summary>
		public static ENPartOrFullTime fromString(string val) 
		{
			switch(val) 
			{ 
				case "PartTime": return ENPartOrFullTime.poftPartTime;
				case "FullTime": return ENPartOrFullTime.poftFullTime;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Eleven names for ENPaymentMethodType, each being the member name without the pmt prefix,
	/// e.g. pmtECheck becomes "ECheck".
	/// </summary>
	public sealed class QBENPaymentMethodTypeType : QBBaseType<ENPaymentMethodType>, IQBENPaymentMethodTypeType, IQBEnumBaseType<ENPaymentMethodType>, IQBBaseType<ENPaymentMethodType>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENPaymentMethodTypeType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENPaymentMethodType val) 
		{
			switch(val) 
			{ 
				case ENPaymentMethodType.pmtAmericanExpress: return "AmericanExpress";
				case ENPaymentMethodType.pmtCash: return "Cash";
				case ENPaymentMethodType.pmtCheck: return "Check";
				case ENPaymentMethodType.pmtDebitCard: return "DebitCard";
				case ENPaymentMethodType.pmtDiscover: return "Discover";
				case ENPaymentMethodType.pmtECheck: return "ECheck";
				case ENPaymentMethodType.pmtGiftCard: return "GiftCard";
				case ENPaymentMethodType.pmtMasterCard: return "MasterCard";
				case ENPaymentMethodType.pmtOther: return "Other";
				// "Other" and "OtherCreditCard" are distinct cases. Because the switch matches
				// whole strings, "Other" never selects pmtOtherCreditCard, and the reverse holds
				// too.
				case ENPaymentMethodType.pmtOtherCreditCard: return "OtherCreditCard";
				case ENPaymentMethodType.pmtVisa: return "Visa";
				default: throw new InvalidOperationException();
			}
		}

		public static ENPaymentMethodType fromString(string val) 
		{
			switch(val) 
			{ 
				case "AmericanExpress": return ENPaymentMethodType.pmtAmericanExpress;
				case "Cash": return ENPaymentMethodType.pmtCash;
				case "Check": return ENPaymentMethodType.pmtCheck;
				case "DebitCard": return ENPaymentMethodType.pmtDebitCard;
				case "Discover": return ENPaymentMethodType.pmtDiscover;
				case "ECheck": return ENPaymentMethodType.pmtECheck;
				case "GiftCard": return ENPaymentMethodType.pmtGiftCard;
				case "MasterCard": return ENPaymentMethodType.pmtMasterCard;
				case "Other": return ENPaymentMethodType.pmtOther;
				case "OtherCreditCard": return ENPaymentMethodType.pmtOtherCreditCard;
				case "Visa": return ENPaymentMethodType.pmtVisa;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Two names for ENPaymentStatus. "Unknown" is a real table entry: psUnknown is written as
	/// "Unknown" and parsed back to psUnknown, unlike an unlisted value, which throws in the
	/// default branch.
	/// </summary>
	public sealed class QBENPaymentStatusType : QBBaseType<ENPaymentStatus>, IQBENPaymentStatusType, IQBEnumBaseType<ENPaymentStatus>, IQBBaseType<ENPaymentStatus>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENPaymentStatusType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENPaymentStatus val) 
		{
			switch(val) 
			{ 
				// This is a normal mapped member, so GetAsString returns "Unknown" for it rather
				// than throwing.
				case ENPaymentStatus.psUnknown: return "Unknown";
				case ENPaymentStatus.psCompleted: return "Completed";
				default: throw new InvalidOperationException();
			}
		}

		public static ENPaymentStatus fromString(string val) 
		{
			switch(val) 
			{ 
				case "Unknown": return ENPaymentStatus.psUnknown;
				case "Completed": return ENPaymentStatus.psCompleted;
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}

	/// <summary>
	/// Seven names for ENPayPeriod, ranging from "Daily" to "Yearly". Each is the member name
	/// without the pp prefix, e.g. ppSemimonthly becomes "Semimonthly".
	/// </summary>
	public sealed class QBENPayPeriodType : QBBaseType<ENPayPeriod>, IQBENPayPeriodType, IQBEnumBaseType<ENPayPeriod>, IQBBaseType<ENPayPeriod>, Ability.QbfcNet.QbfcNet13.IQBBase, Ability.QbfcNet.QbfcNet13.IBasicPropertyType
	{
		internal QBENPayPeriodType(bool init) : base() { }

		public string GetAsString() 
		{
			return asString(this._value);
		}

		internal string ToXmlString()
		{
			return this.GetAsString();
		}

		public void SetAsString(string val) 
		{
			this.SetValue(fromString(val));
		}

		public static string asString(ENPayPeriod val) 
		{
			switch(val) 
			{ 
				case ENPayPeriod.ppDaily: return "Daily";
				case ENPayPeriod.ppWeekly: return "Weekly";
				case ENPayPeriod.ppBiweekly: return "Biweekly";
				case ENPayPeriod.ppSemimonthly: return "Semimonthly";
				case ENPayPeriod.ppMonthly: return "Monthly";
				case ENPayPeriod.ppQuarterly: return "Quarterly";
				case ENPayPeriod.ppYearly: return "Yearly";
				default: throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// The spelling and case must match the table: "Biweekly" parses to ppBiweekly, but
		/// "BiWeekly" or "Bi-weekly" throw.
		/// </summary>
		public static ENPayPeriod fromString(string val) 
		{
			switch(val) 
			{ 
				case "Daily": return ENPayPeriod.ppDaily;
				case "Weekly": return ENPayPeriod.ppWeekly;
				case "Biweekly": return ENPayPeriod.ppBiweekly;
				case "Semimonthly": return ENPayPeriod.ppSemimonthly;
				case "Monthly": return ENPayPeriod.ppMonthly;
				case "Quarterly": return ENPayPeriod.ppQuarterly;
				case "Yearly": return ENPayPeriod.ppYearly;
				// Same failure path as every other fromString in this file:
				// InvalidOperationException whose message includes the rejected text between
				// single quotes.
				default: throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
