using System;

namespace LanvaLio.Serialization.JsonValidators
{
    /// <summary>
    /// Checks a raw JSON reply before it is deserialized to a type it can validate.
    /// </summary>
    internal interface IJsonValidator
    {
        bool CanValidate(Type type);

        void Validate(string json);
    }
}
