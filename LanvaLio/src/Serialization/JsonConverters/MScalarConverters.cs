/*
 * Json.NET converters that map each scalar wrapper message to the bare JSON value it holds. Each
 * subclass supplies only the getter and setter for its inner value, and the base class does the
 * reading and writing. CanConvert accepts exactly TM and not its subclasses. Reading creates a new
 * TM through its parameterless constructor and fills it with the deserialized TV: the token
 * "ABC-1" read as an MCode gives an MCode whose Code is "ABC-1".
 */
using System;
using LanvaLio.Messages;
using Newtonsoft.Json;

namespace LanvaLio.Serialization.JsonConverters
{
    /// <summary>
    /// Writes a scalar message as its bare JSON value and reads it back; null stays null.
    /// </summary>
    internal abstract class MScalarConverter<TM, TV> : JsonConverter where TM : class, new()
    {
        protected abstract TV GetValue(TM message);

        protected abstract void SetValue(TM message, TV value);

        public override bool CanConvert(Type objectType) => objectType == typeof(TM);

        /// <summary>
        /// The inner value is written through the serializer, so an MCode whose Code is null is
        /// written as JSON null. A null message never reaches this method, because Json.NET writes
        /// null itself without calling the converter.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => serializer.Serialize(writer, GetValue((TM)value));

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null message rather than a TM instance holding a default value,
            // for every subclass.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            var message = new TM();
            // The reader is positioned on the value token, so Deserialize<TV> consumes just that
            // token. A token that cannot be converted to TV, such as "abc" for MInteger, throws.
            SetValue(message, serializer.Deserialize<TV>(reader));
            return message;
        }
    }

    internal sealed class MCodeConverter : MScalarConverter<MCode, string>
    {
        protected override string GetValue(MCode message) => message.Code;
        protected override void SetValue(MCode message, string value) => message.Code = value;
    }

    internal sealed class MStateConverter : MScalarConverter<MState, string>
    {
        protected override string GetValue(MState message) => message.Value;
        protected override void SetValue(MState message, string value) => message.Value = value;
    }

    internal sealed class MBoolConverter : MScalarConverter<MBool, bool>
    {
        protected override bool GetValue(MBool message) => message.Value;
        protected override void SetValue(MBool message, bool value) => message.Value = value;
    }

    internal sealed class MIntegerConverter : MScalarConverter<MInteger, int>
    {
        protected override int GetValue(MInteger message) => message.Value;
        protected override void SetValue(MInteger message, int value) => message.Value = value;
    }

    internal sealed class MLongConverter : MScalarConverter<MLong, long>
    {
        protected override long GetValue(MLong message) => message.Value;
        protected override void SetValue(MLong message, long value) => message.Value = value;
    }

    internal sealed class MStringConverter : MScalarConverter<MString, string>
    {
        protected override string GetValue(MString message) => message.Value;
        protected override void SetValue(MString message, string value) => message.Value = value;
    }

    internal sealed class MPathConverter : MScalarConverter<MPath, string>
    {
        protected override string GetValue(MPath message) => message.Path;
        protected override void SetValue(MPath message, string value) => message.Path = value;
    }
}
