/*
 * Reads a type value as a short through GetValue or as text through GetAsString.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IObjectType {
        short GetValue();
        string GetAsString();
    }
}
