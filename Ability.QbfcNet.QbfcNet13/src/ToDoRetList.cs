using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
/// <summary>
/// List of to-do records for a response.
/// </summary>
public class ToDoRetList : QBBaseListType<IToDoRet> , IToDoRetList {
  
private ObjectType _type = new ObjectType(typeof(ToDoRetList));

internal ToDoRetList(bool init) {
if (!init) { return; }
}

public override IObjectType Type { get { return this._type; } }

/// <summary>
/// Adds a new, initialised record and returns it so the caller can fill it in place.
/// </summary>
public override IToDoRet Append() { ToDoRet o = new ToDoRet(true); this.Add(o); return o; }

}
}
