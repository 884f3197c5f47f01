/*
 * Holds the fields of an employee-add request and converts them to and from XML elements. Each
 * field is a wrapper object, and the internal constructor either creates every wrapper (init true)
 * or leaves them all null so that FromXml fills in only those whose elements appear. ToXml walks
 * the fields in a fixed order. It writes plain values as text elements only when IsSet() reports a
 * value, nests composite children only when they produce content, and writes one element per list
 * entry. FromXml reads an existing node into a fresh instance, so fields absent from the XML stay
 * null and the read-only properties then return null.
 */
using System;	
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// The public surface is the read-only properties, and callers change data through the wrapper
	/// objects those properties return, since no setters exist. Instances can only be created
	/// through the internal constructor or FromXml from inside this assembly.
	/// </summary>
	public class EmployeeAdd : IEmployeeAdd, IQBBase
	{
		/// <summary>
		/// With init false the constructor returns at once, leaving every field except _type null;
		/// FromXml relies on this so that only elements present in the source XML get wrappers.
		/// With init true every field receives a new wrapper, so each property returns an object
		/// the caller can fill in.
		/// </summary>
		internal EmployeeAdd(Boolean init)
		{
			// The early return comes before any assignment, so an instance never ends up partly
			// initialised: either all wrappers exist or none do.
			if (!init)
				return;

			// A wrapper created here does not by itself put an element in the output; for scalar
			// members ToXml decides that later through each wrapper's IsSet() check.
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_salutation = new QBStringType(true);
			_firstName = new QBStringType(true);
			_middleName = new QBStringType(true);
			_lastName = new QBStringType(true);
			_suffix = new QBStringType(true);
			_jobTitle = new QBStringType(true);
			// Reference, address, contact, notes and payroll members are composite objects, and
			// ToXml hands each one its own element to fill instead of asking it for a string.
			_supervisorRef = new QBBaseRef(true);
			_department = new QBStringType(true);
			_description = new QBStringType(true);
			_targetBonus = new QBAmountType(true);
			_employeeAddress = new EmployeeAddress(true);
			_printAs = new QBStringType(true);
			_phone = new QBStringType(true);
			_mobile = new QBStringType(true);
			_pager = new QBStringType(true);
			_pagerPIN = new QBStringType(true);
			_altPhone = new QBStringType(true);
			_fax = new QBStringType(true);
			_ssn = new QBStringType(true);
			_email = new QBStringType(true);
			// Lists created here are written by ToXml as one element per entry they hold, whereas
			// FromXml creates them only when at least one matching child element exists.
			_additionalContactRefList = new AdditionalContactRefList(true);
			_emergencyContacts = new EmergencyContacts(true);
			_employeeType = new QBENEmployeeTypeType(true);
			_partOrFullTime = new QBENPartOrFullTimeType(true);
			_exempt = new QBENExemptType(true);
			_keyEmployee = new QBENKeyEmployeeType(true);
			_gender = new QBENGenderType(true);
			_hiredDate = new QBDateType(true);
			_originalHireDate = new QBDateType(true);
			_adjustedServiceDate = new QBDateType(true);
			_releasedDate = new QBDateType(true);
			_birthDate = new QBDateType(true);
			_uscitizen = new QBENUSCitizenType(true);
			_ethnicity = new QBENEthnicityType(true);
			_disabled = new QBENDisabledType(true);
			_disabilityDesc = new QBStringType(true);
			_onFile = new QBENOnFileType(true);
			_workAuthExpireDate = new QBDateType(true);
			_usveteran = new QBENUSVeteranType(true);
			_militaryStatus = new QBENMilitaryStatusType(true);
			_accountNumber = new QBStringType(true);
			_notes = new QBStringType(true);
			_additionalNotesList = new AdditionalNotesList(true);
			_billingRateRef = new QBBaseRef(true);
			_employeePayrollInfo = new EmployeePayrollInfo(true);
			_externalGUID = new QBGUIDType(true);
			// This is the only member whose output ToXml places outside the parent element.
			_includeRetElementList = new BSTRList(true);
		}

		/// <summary>
		/// Returns _type directly; it is the one member that neither the init flag nor FromXml
		/// affects.
		/// </summary>
		public IObjectType Type { get { return _type; } }
		/// <summary>
		/// Each XmlElement attribute names the same element that ToXml writes and FromXml reads for
		/// that member. Each getter returns the live field, so changes a caller makes to the
		/// returned object appear in the next ToXml call, and the getter returns null for any
		/// member that FromXml did not find.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Name")] public IQBStringType Name { get { return _name; } }
		/// <summary>
		/// IsActive follows the same getter rule but exposes a boolean wrapper, so its value is set
		/// through the IQBBoolType object rather than by assignment here.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsActive")] public IQBBoolType IsActive { get { return _isActive; } }
		[System.Xml.Serialization.XmlElement("Salutation")] public IQBStringType Salutation { get { return _salutation; } }
		[System.Xml.Serialization.XmlElement("FirstName")] public IQBStringType FirstName { get { return _firstName; } }
		[System.Xml.Serialization.XmlElement("MiddleName")] public IQBStringType MiddleName { get { return _middleName; } }
		[System.Xml.Serialization.XmlElement("LastName")] public IQBStringType LastName { get { return _lastName; } }
		[System.Xml.Serialization.XmlElement("Suffix")] public IQBStringType Suffix { get { return _suffix; } }
		[System.Xml.Serialization.XmlElement("JobTitle")] public IQBStringType JobTitle { get { return _jobTitle; } }
		[System.Xml.Serialization.XmlElement("SupervisorRef")] public IQBBaseRef SupervisorRef { get { return _supervisorRef; } }
		[System.Xml.Serialization.XmlElement("Department")] public IQBStringType Department { get { return _department; } }
		[System.Xml.Serialization.XmlElement("Description")] public IQBStringType Description { get { return _description; } }
		[System.Xml.Serialization.XmlElement("TargetBonus")] public IQBAmountType TargetBonus { get { return _targetBonus; } }
		[System.Xml.Serialization.XmlElement("EmployeeAddress")] public IEmployeeAddress EmployeeAddress { get { return _employeeAddress; } }
		[System.Xml.Serialization.XmlElement("PrintAs")] public IQBStringType PrintAs { get { return _printAs; } }
		[System.Xml.Serialization.XmlElement("Phone")] public IQBStringType Phone { get { return _phone; } }
		[System.Xml.Serialization.XmlElement("Mobile")] public IQBStringType Mobile { get { return _mobile; } }
		[System.Xml.Serialization.XmlElement("Pager")] public IQBStringType Pager { get { return _pager; } }
		[System.Xml.Serialization.XmlElement("PagerPIN")] public IQBStringType PagerPIN { get { return _pagerPIN; } }
		[System.Xml.Serialization.XmlElement("AltPhone")] public IQBStringType AltPhone { get { return _altPhone; } }
		[System.Xml.Serialization.XmlElement("Fax")] public IQBStringType Fax { get { return _fax; } }
		[System.Xml.Serialization.XmlElement("SSN")] public IQBStringType SSN { get { return _ssn; } }
		[System.Xml.Serialization.XmlElement("Email")] public IQBStringType Email { get { return _email; } }
		/// <summary>
		/// For the three list properties the attribute holds the per-item element name
		/// (AdditionalContactRef, AdditionalNotes, IncludeRetElement) rather than the property
		/// name, because the XML repeats that element once per entry with no wrapping list element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("AdditionalContactRef")] public IAdditionalContactRefList AdditionalContactRefList { get { return _additionalContactRefList; } }
		[System.Xml.Serialization.XmlElement("EmergencyContacts")] public IEmergencyContacts EmergencyContacts { get { return _emergencyContacts; } }
		[System.Xml.Serialization.XmlElement("EmployeeType")] public IQBENEmployeeTypeType EmployeeType { get { return _employeeType; } }
		[System.Xml.Serialization.XmlElement("PartOrFullTime")] public IQBENPartOrFullTimeType PartOrFullTime { get { return _partOrFullTime; } }
		[System.Xml.Serialization.XmlElement("Exempt")] public IQBENExemptType Exempt { get { return _exempt; } }
		[System.Xml.Serialization.XmlElement("KeyEmployee")] public IQBENKeyEmployeeType KeyEmployee { get { return _keyEmployee; } }
		[System.Xml.Serialization.XmlElement("Gender")] public IQBENGenderType Gender { get { return _gender; } }
		[System.Xml.Serialization.XmlElement("HiredDate")] public IQBDateType HiredDate { get { return _hiredDate; } }
		[System.Xml.Serialization.XmlElement("OriginalHireDate")] public IQBDateType OriginalHireDate { get { return _originalHireDate; } }
		[System.Xml.Serialization.XmlElement("AdjustedServiceDate")] public IQBDateType AdjustedServiceDate { get { return _adjustedServiceDate; } }
		[System.Xml.Serialization.XmlElement("ReleasedDate")] public IQBDateType ReleasedDate { get { return _releasedDate; } }
		[System.Xml.Serialization.XmlElement("BirthDate")] public IQBDateType BirthDate { get { return _birthDate; } }
		[System.Xml.Serialization.XmlElement("USCitizen")] public IQBENUSCitizenType USCitizen { get { return _uscitizen; } }
		[System.Xml.Serialization.XmlElement("Ethnicity")] public IQBENEthnicityType Ethnicity { get { return _ethnicity; } }
		[System.Xml.Serialization.XmlElement("Disabled")] public IQBENDisabledType Disabled { get { return _disabled; } }
		[System.Xml.Serialization.XmlElement("DisabilityDesc")] public IQBStringType DisabilityDesc { get { return _disabilityDesc; } }
		[System.Xml.Serialization.XmlElement("OnFile")] public IQBENOnFileType OnFile { get { return _onFile; } }
		[System.Xml.Serialization.XmlElement("WorkAuthExpireDate")] public IQBDateType WorkAuthExpireDate { get { return _workAuthExpireDate; } }
		[System.Xml.Serialization.XmlElement("USVeteran")] public IQBENUSVeteranType USVeteran { get { return _usveteran; } }
		[System.Xml.Serialization.XmlElement("MilitaryStatus")] public IQBENMilitaryStatusType MilitaryStatus { get { return _militaryStatus; } }
		[System.Xml.Serialization.XmlElement("AccountNumber")] public IQBStringType AccountNumber { get { return _accountNumber; } }
		[System.Xml.Serialization.XmlElement("Notes")] public IQBStringType Notes { get { return _notes; } }
		[System.Xml.Serialization.XmlElement("AdditionalNotes")] public IAdditionalNotesList AdditionalNotesList { get { return _additionalNotesList; } }
		[System.Xml.Serialization.XmlElement("BillingRateRef")] public IQBBaseRef BillingRateRef { get { return _billingRateRef; } }
		[System.Xml.Serialization.XmlElement("EmployeePayrollInfo")] public IEmployeePayrollInfo EmployeePayrollInfo { get { return _employeePayrollInfo; } }
		[System.Xml.Serialization.XmlElement("ExternalGUID")] public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		[System.Xml.Serialization.XmlElement("IncludeRetElement")] public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		/// <summary>
		/// Appends this object's children to parent in the order of the blocks below, so that order
		/// defines the element order of the output. Parent must belong to a document, since every
		/// element is created through parent.OwnerDocument; an XmlDocument passed directly has a
		/// null OwnerDocument, and the first CreateElement call would throw. Parent also needs a
		/// ParentNode whenever IncludeRetElement entries exist. Null members, which are common
		/// after FromXml, are skipped by each block's null check.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// This is the scalar rule: an element is emitted only when the wrapper exists and
			// IsSet() is true. If ToXmlString returns null the element is still appended, just
			// empty, so a set field always produces its element. For example, a set Name yields
			// one Name child holding the ToXmlString text, and an unset one yields nothing.
			if (_name != null && _name.IsSet())
			{
				XmlElement _nameElement = parent.OwnerDocument.CreateElement("Name");
				String _nameValue = _name.ToXmlString();
				if (_nameValue != null)
					_nameElement.InnerText = _nameValue;
				parent.AppendChild(_nameElement);
			}

			// IsActive follows the scalar rule with a boolean wrapper, so the text form of true
			// and false is decided by QBBoolType.ToXmlString and not here.
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement _isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
				String _isActiveValue = _isActive.ToXmlString();
				if (_isActiveValue != null)
					_isActiveElement.InnerText = _isActiveValue;
				parent.AppendChild(_isActiveElement);
			}

			if (_salutation != null && _salutation.IsSet())
			{
				XmlElement _salutationElement = parent.OwnerDocument.CreateElement("Salutation");
				String _salutationValue = _salutation.ToXmlString();
				if (_salutationValue != null)
					_salutationElement.InnerText = _salutationValue;
				parent.AppendChild(_salutationElement);
			}

			// Each name part is written independently, so setting only FirstName produces a
			// FirstName element with no sibling name elements.
			if (_firstName != null && _firstName.IsSet())
			{
				XmlElement _firstNameElement = parent.OwnerDocument.CreateElement("FirstName");
				String _firstNameValue = _firstName.ToXmlString();
				if (_firstNameValue != null)
					_firstNameElement.InnerText = _firstNameValue;
				parent.AppendChild(_firstNameElement);
			}

			if (_middleName != null && _middleName.IsSet())
			{
				XmlElement _middleNameElement = parent.OwnerDocument.CreateElement("MiddleName");
				String _middleNameValue = _middleName.ToXmlString();
				if (_middleNameValue != null)
					_middleNameElement.InnerText = _middleNameValue;
				parent.AppendChild(_middleNameElement);
			}

			if (_lastName != null && _lastName.IsSet())
			{
				XmlElement _lastNameElement = parent.OwnerDocument.CreateElement("LastName");
				String _lastNameValue = _lastName.ToXmlString();
				if (_lastNameValue != null)
					_lastNameElement.InnerText = _lastNameValue;
				parent.AppendChild(_lastNameElement);
			}

			if (_suffix != null && _suffix.IsSet())
			{
				XmlElement _suffixElement = parent.OwnerDocument.CreateElement("Suffix");
				String _suffixValue = _suffix.ToXmlString();
				if (_suffixValue != null)
					_suffixElement.InnerText = _suffixValue;
				parent.AppendChild(_suffixElement);
			}

			if (_jobTitle != null && _jobTitle.IsSet())
			{
				XmlElement _jobTitleElement = parent.OwnerDocument.CreateElement("JobTitle");
				String _jobTitleValue = _jobTitle.ToXmlString();
				if (_jobTitleValue != null)
					_jobTitleElement.InnerText = _jobTitleValue;
				parent.AppendChild(_jobTitleElement);
			}

			// This is the composite rule: the SupervisorRef element is built detached, the
			// reference writes its own children into it, and the element is attached to parent
			// only if it then has child nodes. A reference with nothing to write therefore leaves
			// no empty SupervisorRef element. Composites get no IsSet() call; the child-node check
			// takes its place.
			if (_supervisorRef != null)
			{
				XmlElement _supervisorRefElement = parent.OwnerDocument.CreateElement("SupervisorRef");
				_supervisorRef.ToXml(_supervisorRefElement);
				if (_supervisorRefElement.HasChildNodes)
					parent.AppendChild(_supervisorRefElement);
			}

			if (_department != null && _department.IsSet())
			{
				XmlElement _departmentElement = parent.OwnerDocument.CreateElement("Department");
				String _departmentValue = _department.ToXmlString();
				if (_departmentValue != null)
					_departmentElement.InnerText = _departmentValue;
				parent.AppendChild(_departmentElement);
			}

			if (_description != null && _description.IsSet())
			{
				XmlElement _descriptionElement = parent.OwnerDocument.CreateElement("Description");
				String _descriptionValue = _description.ToXmlString();
				if (_descriptionValue != null)
					_descriptionElement.InnerText = _descriptionValue;
				parent.AppendChild(_descriptionElement);
			}

			// The TargetBonus text is whatever QBAmountType.ToXmlString returns, so number
			// formatting belongs to that type.
			if (_targetBonus != null && _targetBonus.IsSet())
			{
				XmlElement _targetBonusElement = parent.OwnerDocument.CreateElement("TargetBonus");
				String _targetBonusValue = _targetBonus.ToXmlString();
				if (_targetBonusValue != null)
					_targetBonusElement.InnerText = _targetBonusValue;
				parent.AppendChild(_targetBonusElement);
			}

			// EmployeeAddress follows the same build-then-check rule as SupervisorRef: an address
			// that writes nothing is dropped, and one that writes any child node, including a text
			// node, is kept.
			if (_employeeAddress != null)
			{
				XmlElement _employeeAddressElement = parent.OwnerDocument.CreateElement("EmployeeAddress");
				_employeeAddress.ToXml(_employeeAddressElement);
				if (_employeeAddressElement.HasChildNodes)
					parent.AppendChild(_employeeAddressElement);
			}

			if (_printAs != null && _printAs.IsSet())
			{
				XmlElement _printAsElement = parent.OwnerDocument.CreateElement("PrintAs");
				String _printAsValue = _printAs.ToXmlString();
				if (_printAsValue != null)
					_printAsElement.InnerText = _printAsValue;
				parent.AppendChild(_printAsElement);
			}

			// Phone through Email each follow the scalar rule separately, so an unset member drops
			// only its own element and leaves the others unaffected.
			if (_phone != null && _phone.IsSet())
			{
				XmlElement _phoneElement = parent.OwnerDocument.CreateElement("Phone");
				String _phoneValue = _phone.ToXmlString();
				if (_phoneValue != null)
					_phoneElement.InnerText = _phoneValue;
				parent.AppendChild(_phoneElement);
			}

			if (_mobile != null && _mobile.IsSet())
			{
				XmlElement _mobileElement = parent.OwnerDocument.CreateElement("Mobile");
				String _mobileValue = _mobile.ToXmlString();
				if (_mobileValue != null)
					_mobileElement.InnerText = _mobileValue;
				parent.AppendChild(_mobileElement);
			}

			if (_pager != null && _pager.IsSet())
			{
				XmlElement _pagerElement = parent.OwnerDocument.CreateElement("Pager");
				String _pagerValue = _pager.ToXmlString();
				if (_pagerValue != null)
					_pagerElement.InnerText = _pagerValue;
				parent.AppendChild(_pagerElement);
			}

			if (_pagerPIN != null && _pagerPIN.IsSet())
			{
				XmlElement _pagerPINElement = parent.OwnerDocument.CreateElement("PagerPIN");
				String _pagerPINValue = _pagerPIN.ToXmlString();
				if (_pagerPINValue != null)
					_pagerPINElement.InnerText = _pagerPINValue;
				parent.AppendChild(_pagerPINElement);
			}

			if (_altPhone != null && _altPhone.IsSet())
			{
				XmlElement _altPhoneElement = parent.OwnerDocument.CreateElement("AltPhone");
				String _altPhoneValue = _altPhone.ToXmlString();
				if (_altPhoneValue != null)
					_altPhoneElement.InnerText = _altPhoneValue;
				parent.AppendChild(_altPhoneElement);
			}

			if (_fax != null && _fax.IsSet())
			{
				XmlElement _faxElement = parent.OwnerDocument.CreateElement("Fax");
				String _faxValue = _fax.ToXmlString();
				if (_faxValue != null)
					_faxElement.InnerText = _faxValue;
				parent.AppendChild(_faxElement);
			}

			if (_ssn != null && _ssn.IsSet())
			{
				XmlElement _ssnElement = parent.OwnerDocument.CreateElement("SSN");
				String _ssnValue = _ssn.ToXmlString();
				if (_ssnValue != null)
					_ssnElement.InnerText = _ssnValue;
				parent.AppendChild(_ssnElement);
			}

			if (_email != null && _email.IsSet())
			{
				XmlElement _emailElement = parent.OwnerDocument.CreateElement("Email");
				String _emailValue = _email.ToXmlString();
				if (_emailValue != null)
					_emailElement.InnerText = _emailValue;
				parent.AppendChild(_emailElement);
			}

			// This is the list rule: each entry gets its own AdditionalContactRef element, which
			// is appended to parent before the entry writes into it. Unlike the composite members,
			// the element is appended whether or not the entry writes anything. With two entries
			// the output holds two sibling AdditionalContactRef elements in list order, and an
			// empty list writes none. The foreach casts each entry to AdditionalContactRef.
			if (_additionalContactRefList != null)
			{
				foreach(AdditionalContactRef item in _additionalContactRefList)			
				{
					XmlElement _additionalContactRefListElement = parent.OwnerDocument.CreateElement("AdditionalContactRef");
					// Attaching the element first fixes its position among parent's children
					// before the entry writes, and the element stays even if the entry adds
					// nothing to it.
					parent.AppendChild(_additionalContactRefListElement);
					item.ToXml(_additionalContactRefListElement);
				}
			}

			// EmergencyContacts follows the composite rule and is dropped when its ToXml writes no
			// child nodes.
			if (_emergencyContacts != null)
			{
				XmlElement _emergencyContactsElement = parent.OwnerDocument.CreateElement("EmergencyContacts");
				_emergencyContacts.ToXml(_emergencyContactsElement);
				if (_emergencyContactsElement.HasChildNodes)
					parent.AppendChild(_emergencyContactsElement);
			}

			// The enumeration-typed members from here through MilitaryStatus follow the scalar
			// rule, and each QBEN wrapper's ToXmlString produces their text.
			if (_employeeType != null && _employeeType.IsSet())
			{
				XmlElement _employeeTypeElement = parent.OwnerDocument.CreateElement("EmployeeType");
				String _employeeTypeValue = _employeeType.ToXmlString();
				if (_employeeTypeValue != null)
					_employeeTypeElement.InnerText = _employeeTypeValue;
				parent.AppendChild(_employeeTypeElement);
			}

			if (_partOrFullTime != null && _partOrFullTime.IsSet())
			{
				XmlElement _partOrFullTimeElement = parent.OwnerDocument.CreateElement("PartOrFullTime");
				String _partOrFullTimeValue = _partOrFullTime.ToXmlString();
				if (_partOrFullTimeValue != null)
					_partOrFullTimeElement.InnerText = _partOrFullTimeValue;
				parent.AppendChild(_partOrFullTimeElement);
			}

			if (_exempt != null && _exempt.IsSet())
			{
				XmlElement _exemptElement = parent.OwnerDocument.CreateElement("Exempt");
				String _exemptValue = _exempt.ToXmlString();
				if (_exemptValue != null)
					_exemptElement.InnerText = _exemptValue;
				parent.AppendChild(_exemptElement);
			}

			if (_keyEmployee != null && _keyEmployee.IsSet())
			{
				XmlElement _keyEmployeeElement = parent.OwnerDocument.CreateElement("KeyEmployee");
				String _keyEmployeeValue = _keyEmployee.ToXmlString();
				if (_keyEmployeeValue != null)
					_keyEmployeeElement.InnerText = _keyEmployeeValue;
				parent.AppendChild(_keyEmployeeElement);
			}

			if (_gender != null && _gender.IsSet())
			{
				XmlElement _genderElement = parent.OwnerDocument.CreateElement("Gender");
				String _genderValue = _gender.ToXmlString();
				if (_genderValue != null)
					_genderElement.InnerText = _genderValue;
				parent.AppendChild(_genderElement);
			}

			// The date members follow the scalar rule, and QBDateType.ToXmlString sets the date
			// text format.
			if (_hiredDate != null && _hiredDate.IsSet())
			{
				XmlElement _hiredDateElement = parent.OwnerDocument.CreateElement("HiredDate");
				String _hiredDateValue = _hiredDate.ToXmlString();
				if (_hiredDateValue != null)
					_hiredDateElement.InnerText = _hiredDateValue;
				parent.AppendChild(_hiredDateElement);
			}

			if (_originalHireDate != null && _originalHireDate.IsSet())
			{
				XmlElement _originalHireDateElement = parent.OwnerDocument.CreateElement("OriginalHireDate");
				String _originalHireDateValue = _originalHireDate.ToXmlString();
				if (_originalHireDateValue != null)
					_originalHireDateElement.InnerText = _originalHireDateValue;
				parent.AppendChild(_originalHireDateElement);
			}

			if (_adjustedServiceDate != null && _adjustedServiceDate.IsSet())
			{
				XmlElement _adjustedServiceDateElement = parent.OwnerDocument.CreateElement("AdjustedServiceDate");
				String _adjustedServiceDateValue = _adjustedServiceDate.ToXmlString();
				if (_adjustedServiceDateValue != null)
					_adjustedServiceDateElement.InnerText = _adjustedServiceDateValue;
				parent.AppendChild(_adjustedServiceDateElement);
			}

			if (_releasedDate != null && _releasedDate.IsSet())
			{
				XmlElement _releasedDateElement = parent.OwnerDocument.CreateElement("ReleasedDate");
				String _releasedDateValue = _releasedDate.ToXmlString();
				if (_releasedDateValue != null)
					_releasedDateElement.InnerText = _releasedDateValue;
				parent.AppendChild(_releasedDateElement);
			}

			if (_birthDate != null && _birthDate.IsSet())
			{
				XmlElement _birthDateElement = parent.OwnerDocument.CreateElement("BirthDate");
				String _birthDateValue = _birthDate.ToXmlString();
				if (_birthDateValue != null)
					_birthDateElement.InnerText = _birthDateValue;
				parent.AppendChild(_birthDateElement);
			}

			if (_uscitizen != null && _uscitizen.IsSet())
			{
				XmlElement _uscitizenElement = parent.OwnerDocument.CreateElement("USCitizen");
				String _uscitizenValue = _uscitizen.ToXmlString();
				if (_uscitizenValue != null)
					_uscitizenElement.InnerText = _uscitizenValue;
				parent.AppendChild(_uscitizenElement);
			}

			if (_ethnicity != null && _ethnicity.IsSet())
			{
				XmlElement _ethnicityElement = parent.OwnerDocument.CreateElement("Ethnicity");
				String _ethnicityValue = _ethnicity.ToXmlString();
				if (_ethnicityValue != null)
					_ethnicityElement.InnerText = _ethnicityValue;
				parent.AppendChild(_ethnicityElement);
			}

			if (_disabled != null && _disabled.IsSet())
			{
				XmlElement _disabledElement = parent.OwnerDocument.CreateElement("Disabled");
				String _disabledValue = _disabled.ToXmlString();
				if (_disabledValue != null)
					_disabledElement.InnerText = _disabledValue;
				parent.AppendChild(_disabledElement);
			}

			// DisabilityDesc is written whether or not Disabled is set, because this method does
			// not link the two members.
			if (_disabilityDesc != null && _disabilityDesc.IsSet())
			{
				XmlElement _disabilityDescElement = parent.OwnerDocument.CreateElement("DisabilityDesc");
				String _disabilityDescValue = _disabilityDesc.ToXmlString();
				if (_disabilityDescValue != null)
					_disabilityDescElement.InnerText = _disabilityDescValue;
				parent.AppendChild(_disabilityDescElement);
			}

			if (_onFile != null && _onFile.IsSet())
			{
				XmlElement _onFileElement = parent.OwnerDocument.CreateElement("OnFile");
				String _onFileValue = _onFile.ToXmlString();
				if (_onFileValue != null)
					_onFileElement.InnerText = _onFileValue;
				parent.AppendChild(_onFileElement);
			}

			if (_workAuthExpireDate != null && _workAuthExpireDate.IsSet())
			{
				XmlElement _workAuthExpireDateElement = parent.OwnerDocument.CreateElement("WorkAuthExpireDate");
				String _workAuthExpireDateValue = _workAuthExpireDate.ToXmlString();
				if (_workAuthExpireDateValue != null)
					_workAuthExpireDateElement.InnerText = _workAuthExpireDateValue;
				parent.AppendChild(_workAuthExpireDateElement);
			}

			if (_usveteran != null && _usveteran.IsSet())
			{
				XmlElement _usveteranElement = parent.OwnerDocument.CreateElement("USVeteran");
				String _usveteranValue = _usveteran.ToXmlString();
				if (_usveteranValue != null)
					_usveteranElement.InnerText = _usveteranValue;
				parent.AppendChild(_usveteranElement);
			}

			if (_militaryStatus != null && _militaryStatus.IsSet())
			{
				XmlElement _militaryStatusElement = parent.OwnerDocument.CreateElement("MilitaryStatus");
				String _militaryStatusValue = _militaryStatus.ToXmlString();
				if (_militaryStatusValue != null)
					_militaryStatusElement.InnerText = _militaryStatusValue;
				parent.AppendChild(_militaryStatusElement);
			}

			if (_accountNumber != null && _accountNumber.IsSet())
			{
				XmlElement _accountNumberElement = parent.OwnerDocument.CreateElement("AccountNumber");
				String _accountNumberValue = _accountNumber.ToXmlString();
				if (_accountNumberValue != null)
					_accountNumberElement.InnerText = _accountNumberValue;
				parent.AppendChild(_accountNumberElement);
			}

			if (_notes != null && _notes.IsSet())
			{
				XmlElement _notesElement = parent.OwnerDocument.CreateElement("Notes");
				String _notesValue = _notes.ToXmlString();
				if (_notesValue != null)
					_notesElement.InnerText = _notesValue;
				parent.AppendChild(_notesElement);
			}

			// AdditionalNotes follows the list rule: one element per entry, attached before the
			// entry writes, and kept even if it stays empty.
			if (_additionalNotesList != null)
			{
				foreach(AdditionalNotes item in _additionalNotesList)			
				{
					XmlElement _additionalNotesListElement = parent.OwnerDocument.CreateElement("AdditionalNotes");
					parent.AppendChild(_additionalNotesListElement);
					item.ToXml(_additionalNotesListElement);
				}
			}

			// BillingRateRef and the payroll block below it follow the composite rule, so an
			// unfilled reference or payroll object leaves no element.
			if (_billingRateRef != null)
			{
				XmlElement _billingRateRefElement = parent.OwnerDocument.CreateElement("BillingRateRef");
				_billingRateRef.ToXml(_billingRateRefElement);
				if (_billingRateRefElement.HasChildNodes)
					parent.AppendChild(_billingRateRefElement);
			}

			if (_employeePayrollInfo != null)
			{
				XmlElement _employeePayrollInfoElement = parent.OwnerDocument.CreateElement("EmployeePayrollInfo");
				_employeePayrollInfo.ToXml(_employeePayrollInfoElement);
				if (_employeePayrollInfoElement.HasChildNodes)
					parent.AppendChild(_employeePayrollInfoElement);
			}

			// The ExternalGUID text comes from QBGUIDType.ToXmlString under the scalar rule.
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement _externalGUIDElement = parent.OwnerDocument.CreateElement("ExternalGUID");
				String _externalGUIDValue = _externalGUID.ToXmlString();
				if (_externalGUIDValue != null)
					_externalGUIDElement.InnerText = _externalGUIDValue;
				parent.AppendChild(_externalGUIDElement);
			}

			// IncludeRetElement entries are not written under parent; they are appended to
			// parent.ParentNode, after every existing child of parent's parent, parent included.
			// For example, if parent is element P inside R and the list holds two strings, R ends
			// up with P followed by two IncludeRetElement elements, each holding one string. A
			// parent without a ParentNode makes this throw once an entry exists.
			if (_includeRetElementList != null)
			{
				foreach(String item in _includeRetElementList)			
				{
					XmlElement _includeRetElementListElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(_includeRetElementListElement);
					// Each entry becomes a text node, so characters such as < or & are escaped on
					// output rather than read as markup; a null entry would throw at
					// item.ToString().
					_includeRetElementListElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}

		/// <summary>
		/// Builds a new instance from node's direct children, starting from the init false state so
		/// that a member is set only if its element is found. Absent elements therefore read back
		/// as null properties, and ToXml skips them. Lookups go by element name, so the order of
		/// children in node does not matter here.
		/// </summary>
		internal static EmployeeAdd FromXml(XmlNode node)
		{
			var result = new EmployeeAdd(false);

			// The indexer returns the first direct child element named Name, or null, and any
			// further Name child is ignored. The wrapper is created with false and filled through
			// SetAsString with the element's InnerText. For an empty Name element that text is the
			// empty string rather than null, so the member is still non-null.
			XmlElement nameElement = node["Name"];
			XmlNode name = nameElement;
			if (nameElement != null)
			{
				result._name = new QBStringType(false);
				result._name.SetAsString(name.InnerText);
			}

			XmlElement isActiveElement = node["IsActive"];
			XmlNode isActive = isActiveElement;
			if (isActiveElement != null)
			{
				result._isActive = new QBBoolType(false);
				// SetAsString receives the raw text; how the IsActive text is parsed, and what
				// happens to text it cannot parse, is decided inside QBBoolType.
				result._isActive.SetAsString(isActive.InnerText);
			}

			XmlElement salutationElement = node["Salutation"];
			XmlNode salutation = salutationElement;
			if (salutationElement != null)
			{
				result._salutation = new QBStringType(false);
				result._salutation.SetAsString(salutation.InnerText);
			}

			XmlElement firstNameElement = node["FirstName"];
			XmlNode firstName = firstNameElement;
			if (firstNameElement != null)
			{
				// Every string member is read the same way: a fresh wrapper built with false, then
				// filled by SetAsString with the element text.
				result._firstName = new QBStringType(false);
				result._firstName.SetAsString(firstName.InnerText);
			}

			XmlElement middleNameElement = node["MiddleName"];
			XmlNode middleName = middleNameElement;
			if (middleNameElement != null)
			{
				result._middleName = new QBStringType(false);
				result._middleName.SetAsString(middleName.InnerText);
			}

			XmlElement lastNameElement = node["LastName"];
			XmlNode lastName = lastNameElement;
			if (lastNameElement != null)
			{
				result._lastName = new QBStringType(false);
				result._lastName.SetAsString(lastName.InnerText);
			}

			XmlElement suffixElement = node["Suffix"];
			XmlNode suffix = suffixElement;
			if (suffixElement != null)
			{
				result._suffix = new QBStringType(false);
				result._suffix.SetAsString(suffix.InnerText);
			}

			XmlElement jobTitleElement = node["JobTitle"];
			XmlNode jobTitle = jobTitleElement;
			if (jobTitleElement != null)
			{
				result._jobTitle = new QBStringType(false);
				result._jobTitle.SetAsString(jobTitle.InnerText);
			}

			XmlElement supervisorRefElement = node["SupervisorRef"];
			XmlNode supervisorRef = supervisorRefElement;
			if (supervisorRefElement != null)
			{
				// The reference is not created here; QBBaseRef.FromXml builds it from the whole
				// SupervisorRef element, including its children.
				result._supervisorRef = QBBaseRef.FromXml(supervisorRef);
			}

			XmlElement departmentElement = node["Department"];
			XmlNode department = departmentElement;
			if (departmentElement != null)
			{
				result._department = new QBStringType(false);
				result._department.SetAsString(department.InnerText);
			}

			XmlElement descriptionElement = node["Description"];
			XmlNode description = descriptionElement;
			if (descriptionElement != null)
			{
				result._description = new QBStringType(false);
				result._description.SetAsString(description.InnerText);
			}

			XmlElement targetBonusElement = node["TargetBonus"];
			XmlNode targetBonus = targetBonusElement;
			if (targetBonusElement != null)
			{
				// QBAmountType.SetAsString parses the amount from text, so a malformed number is
				// handled or rejected there rather than in this method.
				result._targetBonus = new QBAmountType(false);
				result._targetBonus.SetAsString(targetBonus.InnerText);
			}

			XmlElement employeeAddressElement = node["EmployeeAddress"];
			XmlNode employeeAddress = employeeAddressElement;
			if (employeeAddressElement != null)
			{
				// The type name must be fully qualified because this class's property
				// EmployeeAddress has the same name as the type but a different type
				// (IEmployeeAddress), so an unqualified name would bind to the property.
				result._employeeAddress = Ability.QbfcNet.QbfcNet13.EmployeeAddress.FromXml(employeeAddress);
			}

			XmlElement printAsElement = node["PrintAs"];
			XmlNode printAs = printAsElement;
			if (printAsElement != null)
			{
				result._printAs = new QBStringType(false);
				result._printAs.SetAsString(printAs.InnerText);
			}

			XmlElement phoneElement = node["Phone"];
			XmlNode phone = phoneElement;
			if (phoneElement != null)
			{
				result._phone = new QBStringType(false);
				result._phone.SetAsString(phone.InnerText);
			}

			XmlElement mobileElement = node["Mobile"];
			XmlNode mobile = mobileElement;
			if (mobileElement != null)
			{
				result._mobile = new QBStringType(false);
				result._mobile.SetAsString(mobile.InnerText);
			}

			XmlElement pagerElement = node["Pager"];
			XmlNode pager = pagerElement;
			if (pagerElement != null)
			{
				result._pager = new QBStringType(false);
				result._pager.SetAsString(pager.InnerText);
			}

			XmlElement pagerPINElement = node["PagerPIN"];
			XmlNode pagerPIN = pagerPINElement;
			if (pagerPINElement != null)
			{
				result._pagerPIN = new QBStringType(false);
				result._pagerPIN.SetAsString(pagerPIN.InnerText);
			}

			XmlElement altPhoneElement = node["AltPhone"];
			XmlNode altPhone = altPhoneElement;
			if (altPhoneElement != null)
			{
				result._altPhone = new QBStringType(false);
				result._altPhone.SetAsString(altPhone.InnerText);
			}

			XmlElement faxElement = node["Fax"];
			XmlNode fax = faxElement;
			if (faxElement != null)
			{
				result._fax = new QBStringType(false);
				result._fax.SetAsString(fax.InnerText);
			}

			XmlElement ssnElement = node["SSN"];
			XmlNode ssn = ssnElement;
			if (ssnElement != null)
			{
				result._ssn = new QBStringType(false);
				result._ssn.SetAsString(ssn.InnerText);
			}

			XmlElement emailElement = node["Email"];
			XmlNode email = emailElement;
			if (emailElement != null)
			{
				result._email = new QBStringType(false);
				result._email.SetAsString(email.InnerText);
			}

			// SelectNodes with a bare name is a relative XPath matching every direct child element
			// of that name, in document order, so each repeated AdditionalContactRef becomes one
			// list entry. Because of the Count check, zero matches leave the member null rather
			// than an empty list. Three matches give a list of three entries, each built by
			// AdditionalContactRef.FromXml.
			XmlNodeList additionalContactRefListElement = node.SelectNodes("AdditionalContactRef");
			XmlNodeList additionalContactRefList = additionalContactRefListElement;
			if ((additionalContactRefListElement != null)&&(additionalContactRefList.Count > 0))
			{
				result._additionalContactRefList = new AdditionalContactRefList(false);
				foreach(XmlNode item in additionalContactRefList)			
				{
					result._additionalContactRefList.Add(AdditionalContactRef.FromXml(item));
				}
			}

			XmlElement emergencyContactsElement = node["EmergencyContacts"];
			XmlNode emergencyContacts = emergencyContactsElement;
			if (emergencyContactsElement != null)
			{
				// This is fully qualified for the same reason as EmployeeAddress: the property
				// EmergencyContacts shares the type's name.
				result._emergencyContacts = Ability.QbfcNet.QbfcNet13.EmergencyContacts.FromXml(emergencyContacts);
			}

			XmlElement employeeTypeElement = node["EmployeeType"];
			XmlNode employeeType = employeeTypeElement;
			if (employeeTypeElement != null)
			{
				// The enumeration text goes straight to SetAsString; mapping the string to a
				// value, and handling text that matches no value, belongs to the QBEN wrapper.
				result._employeeType = new QBENEmployeeTypeType(false);
				result._employeeType.SetAsString(employeeType.InnerText);
			}

			XmlElement partOrFullTimeElement = node["PartOrFullTime"];
			XmlNode partOrFullTime = partOrFullTimeElement;
			if (partOrFullTimeElement != null)
			{
				result._partOrFullTime = new QBENPartOrFullTimeType(false);
				result._partOrFullTime.SetAsString(partOrFullTime.InnerText);
			}

			XmlElement exemptElement = node["Exempt"];
			XmlNode exempt = exemptElement;
			if (exemptElement != null)
			{
				result._exempt = new QBENExemptType(false);
				result._exempt.SetAsString(exempt.InnerText);
			}

			XmlElement keyEmployeeElement = node["KeyEmployee"];
			XmlNode keyEmployee = keyEmployeeElement;
			if (keyEmployeeElement != null)
			{
				result._keyEmployee = new QBENKeyEmployeeType(false);
				result._keyEmployee.SetAsString(keyEmployee.InnerText);
			}

			XmlElement genderElement = node["Gender"];
			XmlNode gender = genderElement;
			if (genderElement != null)
			{
				result._gender = new QBENGenderType(false);
				result._gender.SetAsString(gender.InnerText);
			}

			XmlElement hiredDateElement = node["HiredDate"];
			XmlNode hiredDate = hiredDateElement;
			if (hiredDateElement != null)
			{
				// QBDateType.SetAsString parses the date from InnerText, so that type sets the
				// accepted format.
				result._hiredDate = new QBDateType(false);
				result._hiredDate.SetAsString(hiredDate.InnerText);
			}

			XmlElement originalHireDateElement = node["OriginalHireDate"];
			XmlNode originalHireDate = originalHireDateElement;
			if (originalHireDateElement != null)
			{
				result._originalHireDate = new QBDateType(false);
				result._originalHireDate.SetAsString(originalHireDate.InnerText);
			}

			XmlElement adjustedServiceDateElement = node["AdjustedServiceDate"];
			XmlNode adjustedServiceDate = adjustedServiceDateElement;
			if (adjustedServiceDateElement != null)
			{
				result._adjustedServiceDate = new QBDateType(false);
				result._adjustedServiceDate.SetAsString(adjustedServiceDate.InnerText);
			}

			XmlElement releasedDateElement = node["ReleasedDate"];
			XmlNode releasedDate = releasedDateElement;
			if (releasedDateElement != null)
			{
				result._releasedDate = new QBDateType(false);
				result._releasedDate.SetAsString(releasedDate.InnerText);
			}

			XmlElement birthDateElement = node["BirthDate"];
			XmlNode birthDate = birthDateElement;
			if (birthDateElement != null)
			{
				result._birthDate = new QBDateType(false);
				result._birthDate.SetAsString(birthDate.InnerText);
			}

			XmlElement uscitizenElement = node["USCitizen"];
			XmlNode uscitizen = uscitizenElement;
			if (uscitizenElement != null)
			{
				result._uscitizen = new QBENUSCitizenType(false);
				result._uscitizen.SetAsString(uscitizen.InnerText);
			}

			XmlElement ethnicityElement = node["Ethnicity"];
			XmlNode ethnicity = ethnicityElement;
			if (ethnicityElement != null)
			{
				result._ethnicity = new QBENEthnicityType(false);
				result._ethnicity.SetAsString(ethnicity.InnerText);
			}

			XmlElement disabledElement = node["Disabled"];
			XmlNode disabled = disabledElement;
			if (disabledElement != null)
			{
				result._disabled = new QBENDisabledType(false);
				result._disabled.SetAsString(disabled.InnerText);
			}

			XmlElement disabilityDescElement = node["DisabilityDesc"];
			XmlNode disabilityDesc = disabilityDescElement;
			if (disabilityDescElement != null)
			{
				result._disabilityDesc = new QBStringType(false);
				result._disabilityDesc.SetAsString(disabilityDesc.InnerText);
			}

			XmlElement onFileElement = node["OnFile"];
			XmlNode onFile = onFileElement;
			if (onFileElement != null)
			{
				result._onFile = new QBENOnFileType(false);
				result._onFile.SetAsString(onFile.InnerText);
			}

			XmlElement workAuthExpireDateElement = node["WorkAuthExpireDate"];
			XmlNode workAuthExpireDate = workAuthExpireDateElement;
			if (workAuthExpireDateElement != null)
			{
				result._workAuthExpireDate = new QBDateType(false);
				result._workAuthExpireDate.SetAsString(workAuthExpireDate.InnerText);
			}

			XmlElement usveteranElement = node["USVeteran"];
			XmlNode usveteran = usveteranElement;
			if (usveteranElement != null)
			{
				result._usveteran = new QBENUSVeteranType(false);
				result._usveteran.SetAsString(usveteran.InnerText);
			}

			XmlElement militaryStatusElement = node["MilitaryStatus"];
			XmlNode militaryStatus = militaryStatusElement;
			if (militaryStatusElement != null)
			{
				result._militaryStatus = new QBENMilitaryStatusType(false);
				result._militaryStatus.SetAsString(militaryStatus.InnerText);
			}

			XmlElement accountNumberElement = node["AccountNumber"];
			XmlNode accountNumber = accountNumberElement;
			if (accountNumberElement != null)
			{
				result._accountNumber = new QBStringType(false);
				result._accountNumber.SetAsString(accountNumber.InnerText);
			}

			XmlElement notesElement = node["Notes"];
			XmlNode notes = notesElement;
			if (notesElement != null)
			{
				result._notes = new QBStringType(false);
				result._notes.SetAsString(notes.InnerText);
			}

			// This uses the same SelectNodes rule as AdditionalContactRef: every direct
			// AdditionalNotes child becomes an entry in document order, and finding none leaves
			// the member null.
			XmlNodeList additionalNotesListElement = node.SelectNodes("AdditionalNotes");
			XmlNodeList additionalNotesList = additionalNotesListElement;
			if ((additionalNotesListElement != null)&&(additionalNotesList.Count > 0))
			{
				result._additionalNotesList = new AdditionalNotesList(false);
				foreach(XmlNode item in additionalNotesList)			
				{
					result._additionalNotesList.Add(AdditionalNotes.FromXml(item));
				}
			}

			XmlElement billingRateRefElement = node["BillingRateRef"];
			XmlNode billingRateRef = billingRateRefElement;
			if (billingRateRefElement != null)
			{
				// BillingRateRef is read with the same QBBaseRef.FromXml used for SupervisorRef.
				result._billingRateRef = QBBaseRef.FromXml(billingRateRef);
			}

			XmlElement employeePayrollInfoElement = node["EmployeePayrollInfo"];
			XmlNode employeePayrollInfo = employeePayrollInfoElement;
			if (employeePayrollInfoElement != null)
			{
				// This is qualified because of the same name clash as EmployeeAddress.
				result._employeePayrollInfo = Ability.QbfcNet.QbfcNet13.EmployeePayrollInfo.FromXml(employeePayrollInfo);
			}

			XmlElement externalGUIDElement = node["ExternalGUID"];
			XmlNode externalGUID = externalGUIDElement;
			if (externalGUIDElement != null)
			{
				result._externalGUID = new QBGUIDType(false);
				result._externalGUID.SetAsString(externalGUID.InnerText);
			}

			// IncludeRetElement values are read as direct children of node and stored as their
			// plain InnerText strings, one per element in document order; finding none leaves the
			// member null.
			XmlNodeList includeRetElementListElement = node.SelectNodes("IncludeRetElement");
			XmlNodeList includeRetElementList = includeRetElementListElement;
			if ((includeRetElementListElement != null)&&(includeRetElementList.Count > 0))
			{
				result._includeRetElementList = new BSTRList(false);
				foreach(XmlNode item in includeRetElementList)			
				{
					result._includeRetElementList.Add(item.InnerText);
				}
			}

			// Nothing here checks which elements were present, so the result holds exactly the
			// subset that was found.
			return result;
		}

		/// <summary>
		/// The field order below mirrors ToXml's block order. Each field is null after the
		/// constructor runs with false until FromXml assigns it, and non-null after it runs with
		/// true.
		/// </summary>
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBStringType _salutation;
		private QBStringType _firstName;
		private QBStringType _middleName;
		private QBStringType _lastName;
		private QBStringType _suffix;
		private QBStringType _jobTitle;
		/// <summary>
		/// This is a composite reference, serialized by handing it its own element rather than
		/// through ToXmlString.
		/// </summary>
		private QBBaseRef _supervisorRef;
		private QBStringType _department;
		private QBStringType _description;
		private QBAmountType _targetBonus;
		private EmployeeAddress _employeeAddress;
		private QBStringType _printAs;
		private QBStringType _phone;
		private QBStringType _mobile;
		private QBStringType _pager;
		private QBStringType _pagerPIN;
		private QBStringType _altPhone;
		private QBStringType _fax;
		private QBStringType _ssn;
		private QBStringType _email;
		/// <summary>
		/// This is held as a list so that several AdditionalContactRef elements can be read and
		/// written; it is null when FromXml found none.
		/// </summary>
		private AdditionalContactRefList _additionalContactRefList;
		private EmergencyContacts _emergencyContacts;
		private QBENEmployeeTypeType _employeeType;
		private QBENPartOrFullTimeType _partOrFullTime;
		private QBENExemptType _exempt;
		private QBENKeyEmployeeType _keyEmployee;
		private QBENGenderType _gender;
		private QBDateType _hiredDate;
		private QBDateType _originalHireDate;
		private QBDateType _adjustedServiceDate;
		private QBDateType _releasedDate;
		private QBDateType _birthDate;
		private QBENUSCitizenType _uscitizen;
		private QBENEthnicityType _ethnicity;
		private QBENDisabledType _disabled;
		private QBStringType _disabilityDesc;
		private QBENOnFileType _onFile;
		private QBDateType _workAuthExpireDate;
		private QBENUSVeteranType _usveteran;
		private QBENMilitaryStatusType _militaryStatus;
		private QBStringType _accountNumber;
		private QBStringType _notes;
		private AdditionalNotesList _additionalNotesList;
		private QBBaseRef _billingRateRef;
		private EmployeePayrollInfo _employeePayrollInfo;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// These are plain strings rather than wrappers, and ToXml writes them beside the parent
		/// element rather than inside it.
		/// </summary>
		private BSTRList _includeRetElementList;
		/// <summary>
		/// This is initialised at its declaration, so it is set even on the init false path where
		/// the constructor returns early.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(EmployeeAdd));
	}
}
