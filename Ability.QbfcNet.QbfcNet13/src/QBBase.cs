/*
 * Root class of the value types, exposing a get-only object type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class QBBase : IQBBase
    {
        public IObjectType Type { get; }
    }
}
