/*
 * Describes the fields of a request to add one employee record: names, contact details, address,
 * personnel dates, enum-typed statuses, and nested contact, notes and payroll objects. The
 * interface declares only getters, each returning a typed field or nested object. IEmployeeAddRs
 * carries the result, pairing an IEmployeeRet with an IErrorRecovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeAdd : IQBBase
	{
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBStringType Salutation { get; }
		IQBStringType FirstName { get; }
		IQBStringType MiddleName { get; }
		IQBStringType LastName { get; }
		IQBStringType Suffix { get; }
		IQBStringType JobTitle { get; }
		IQBBaseRef SupervisorRef { get; }
		IQBStringType Department { get; }
		IQBStringType Description { get; }
		IQBAmountType TargetBonus { get; }
		IEmployeeAddress EmployeeAddress { get; }
		IQBStringType PrintAs { get; }
		IQBStringType Phone { get; }
		IQBStringType Mobile { get; }
		IQBStringType Pager { get; }
		IQBStringType PagerPIN { get; }
		IQBStringType AltPhone { get; }
		IQBStringType Fax { get; }
		/// <summary>
		/// SSN appears here and in IEmployeeRet but not in IEmployeeMod, so the modify interface
		/// has no member for it. The same holds for Gender.
		/// </summary>
		IQBStringType SSN { get; }
		IQBStringType Email { get; }
		IAdditionalContactRefList AdditionalContactRefList { get; }
		IEmergencyContacts EmergencyContacts { get; }
		IQBENEmployeeTypeType EmployeeType { get; }
		IQBENPartOrFullTimeType PartOrFullTime { get; }
		IQBENExemptType Exempt { get; }
		IQBENKeyEmployeeType KeyEmployee { get; }
		IQBENGenderType Gender { get; }
		IQBDateType HiredDate { get; }
		IQBDateType OriginalHireDate { get; }
		IQBDateType AdjustedServiceDate { get; }
		IQBDateType ReleasedDate { get; }
		IQBDateType BirthDate { get; }
		IQBENUSCitizenType USCitizen { get; }
		IQBENEthnicityType Ethnicity { get; }
		IQBENDisabledType Disabled { get; }
		IQBStringType DisabilityDesc { get; }
		IQBENOnFileType OnFile { get; }
		IQBDateType WorkAuthExpireDate { get; }
		IQBENUSVeteranType USVeteran { get; }
		IQBENMilitaryStatusType MilitaryStatus { get; }
		IQBStringType AccountNumber { get; }
		IQBStringType Notes { get; }
		IAdditionalNotesList AdditionalNotesList { get; }
		IQBBaseRef BillingRateRef { get; }
		/// <summary>
		/// Payroll uses IEmployeePayrollInfo here, while IEmployeeMod uses IEmployeePayrollInfoMod,
		/// which has the same members.
		/// </summary>
		IEmployeePayrollInfo EmployeePayrollInfo { get; }
		/// <summary>
		/// ExternalGUID is on the add and returned shapes but not on IEmployeeMod.
		/// </summary>
		IQBGUIDType ExternalGUID { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
