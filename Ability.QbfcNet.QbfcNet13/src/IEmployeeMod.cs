/*
 * Describes a request to change an existing employee record. It keeps most of IEmployeeAdd's
 * fields but starts with ListID and EditSequence, which IEmployeeRet also exposes. It drops SSN,
 * Gender and ExternalGUID, and swaps the notes and payroll members for their Mod variants.
 * IEmployeeModRs carries the result.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeMod : IQBBase
	{
		/// <summary>
		/// ListID and EditSequence have the same types as the matching members of IEmployeeRet.
		/// </summary>
		IQBIDType ListID { get; }
		IQBStringType EditSequence { get; }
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
		IQBStringType Email { get; }
		IAdditionalContactRefList AdditionalContactRefList { get; }
		IEmergencyContacts EmergencyContacts { get; }
		IQBENEmployeeTypeType EmployeeType { get; }
		IQBENPartOrFullTimeType PartOrFullTime { get; }
		IQBENExemptType Exempt { get; }
		IQBENKeyEmployeeType KeyEmployee { get; }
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
		/// <summary>
		/// Notes use IAdditionalNotesModList here. The add shape uses IAdditionalNotesList and the
		/// returned record uses IAdditionalNotesRetList.
		/// </summary>
		IAdditionalNotesModList AdditionalNotesModList { get; }
		IQBBaseRef BillingRateRef { get; }
		/// <summary>
		/// Payroll changes go through IEmployeePayrollInfoMod, whose members match
		/// IEmployeePayrollInfo one for one.
		/// </summary>
		IEmployeePayrollInfoMod EmployeePayrollInfoMod { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
