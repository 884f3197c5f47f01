/*
 * Describes an employee record as carried by IEmployeeAddRs and IEmployeeModRs. It has every
 * IEmployeeAdd field except IncludeRetElementList, with AdditionalNotesList replaced by
 * AdditionalNotesRetList. It adds ListID, TimeCreated, TimeModified and EditSequence at the top
 * and DataExtRetList at the end.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeRet : IQBBase
	{
		/// <summary>
		/// ListID and EditSequence have the same types as the first two members of IEmployeeMod.
		/// </summary>
		IQBIDType ListID { get; }
		/// <summary>
		/// TimeCreated and TimeModified exist only on this returned shape, never on the add or
		/// modify requests.
		/// </summary>
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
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
		/// <summary>
		/// SSN, Gender and ExternalGUID are readable here even though IEmployeeMod has no members
		/// for them.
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
		IAdditionalNotesRetList AdditionalNotesRetList { get; }
		IQBBaseRef BillingRateRef { get; }
		IEmployeePayrollInfo EmployeePayrollInfo { get; }
		IQBGUIDType ExternalGUID { get; }
		/// <summary>
		/// DataExtRetList sits where IncludeRetElementList sits on the request shapes.
		/// </summary>
		IDataExtRetList DataExtRetList { get; }
	}
}
