using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Read-only view of one contact row; every member is a getter, so values come back from the
    /// SDK rather than being set here.
    /// </summary>
    public interface IContactsRet : IQBBase // ContactsRetType
    {
		IQBIDType ListID { get; } // [Required] [IDType]
		IQBDateTimeType TimeCreated { get; } // [Required] [DateTimeType]
		IQBDateTimeType TimeModified { get; } // [Required] [DateTimeType]
		IQBStringType EditSequence { get; } // [Required] [String16]
        IQBStringType Contact { get; } // [Required] [String25]
		IQBStringType Salutation { get; } // [String16]
		IQBStringType FirstName { get; } // [String25]
		IQBStringType MiddleName { get; } // [String5]
		IQBStringType LastName { get; } // [String25]
		IQBStringType JobTitle { get; } // [String40]
		/// <summary>
		/// Exactly one reference list is always present, even when it holds no entries.
		/// </summary>
		IAdditionalContactRefList	AdditionalContactRefList { get; } // [$1/1] [AdditionalContactRefList]
    }
}
