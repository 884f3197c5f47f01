using Newtonsoft.Json;

namespace LanvaLio.Messages
{
    // Scalar wrappers: on the wire each one is a bare JSON value (see the converters in
    // LanvaLio.Serialization.JsonConverters) and in a URL its raw value.

    /// <summary>A code; equal codes are equal keys (the caches are keyed by code).</summary>
    public class MCode : IMessage
    {
        public MCode()
        {
        }

        public MCode(string code)
        {
            Code = code;
        }

        public string Code { get; set; }

        public override bool Equals(object obj) => obj is MCode other && string.Equals(Code, other.Code);

        public override int GetHashCode() => Code?.GetHashCode() ?? 0;

        public override string ToString() => Code;
    }

    public class MString : IMessage
    {
        public string Value { get; set; }
    }

    public class MBool : IMessage
    {
        public bool Value { get; set; }
    }

    public class MInteger : IMessage
    {
        public int Value { get; set; }
    }

    public class MLong : IMessage
    {
        public long Value { get; set; }
    }

    public class MState : IMessage
    {
        public string Value { get; set; }
    }

    public class MPath : IMessage
    {
        public string Path { get; set; }
    }
}
