namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Contact details: salutation, first, middle and last names, job title, and a list of additional
  /// contact references.
  /// </summary>
  public interface IContacts : IQBBase
  {
    IQBStringType Salutation { get; }
    IQBStringType FirstName { get; }
    IQBStringType MiddleName { get; }
    IQBStringType LastName { get; }
    IQBStringType JobTitle { get; }
    IAdditionalContactRefList AdditionalContactRefList { get;}
  }
}
