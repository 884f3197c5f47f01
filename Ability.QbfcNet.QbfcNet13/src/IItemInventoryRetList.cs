using Ability.QbfcNet.QbfcNet13;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The list of ItemInventoryRet elements in a response
    /// </summary>
    
    public interface IItemInventoryRetList : IQBBaseListType<IItemInventoryRet>
    {
    }
}
