/*
 * A list of inventory transfer lines, whose Append method creates, stores and returns a new line
 * ready to be filled in.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
using System.Xml.Serialization;

// TransferInventoryLineRetList
public class TransferInventoryLineRetList:QBBaseListType<ITransferInventoryLineRet>,ITransferInventoryLineRetList,IQBBaseListType<ITransferInventoryLineRet>
{
#region Constructors
#pragma warning disable CS1591//'Missing XML comment for publicly visible type or member'error prevention
/// <summary>
/// The init flag is accepted but not used.
/// </summary>
internal TransferInventoryLineRetList(bool init)
{
}
#pragma warning restore CS1591//'Missing XML comment for publicly visible type or member'
#endregion

#region Public Interface
private ObjectType _type = new ObjectType(typeof(TransferInventoryLineRetList));
public override IObjectType Type
{
 get
 {
       return _type;
 }
       }
#region for adding object
/// <summary>Append object to this list</summary>
public override ITransferInventoryLineRet Append()
{
// The line is built with init true, so all of its fields start out as empty wrappers instead of
// null.
TransferInventoryLineRet newTransferInventoryLineRet = new TransferInventoryLineRet(true);
Add(newTransferInventoryLineRet);
return newTransferInventoryLineRet;
}
#endregion
#endregion
}
}
