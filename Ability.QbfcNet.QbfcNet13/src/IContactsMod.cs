namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify form of IContacts, addressed by ListID and EditSequence, with the same name, title and
  /// additional-contact fields.
  /// </summary>
  public interface IContactsMod : IQBBase
  {
    IQBIDType ListID {get;}
    IQBStringType EditSequence {get;}
    IQBStringType Salutation {get;}
    IQBStringType FirstName {get;}
    IQBStringType MiddleName {get;}
    IQBStringType LastName {get;}
    IQBStringType JobTitle {get;}
    IAdditionalContactRefList AdditionalContactRefList { get;}
  }
}
