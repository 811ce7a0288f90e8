/*
 * Declares the JSON serializer's setting enums, its token and writer-state enums, and the
 * line-information interface. It also declares the BSON type codes and an XML declaration
 * interface. Four settings are bit flags whose named combinations are ORs of single bits, and the
 * BSON enums use a byte or sbyte backing to hold their wire values.
 */
namespace Newtonsoft.Json
{
    public enum ConstructorHandling
    {
        Default,
        AllowNonPublicDefaultConstructor,
    }

    /// <summary>
    /// Include is 0 and so always "set": HasFlag(Include) returns true for every value.
    /// IgnoreAndPopulate is 1|2 = 3.
    /// </summary>
    [System.Flags]
    public enum DefaultValueHandling
    {
        Include = 0,
        Ignore = 1,
        Populate = 2,
        IgnoreAndPopulate = Ignore | Populate,
    }

    public enum Formatting
    {
        None,
        Indented,
    }

    /// <summary>
    /// A reader implements this to report a line number and position, with HasLineInfo saying
    /// whether those values are available.
    /// </summary>
    public interface IJsonLineInfo
    {
        bool HasLineInfo();

        int LineNumber
        {
            get;
        }

        int LinePosition
        {
            get;
        }
    }

    public enum JsonToken
    {
        None,
        StartObject,
        StartArray,
        StartConstructor,
        PropertyName,
        Comment,
        Raw,
        Integer,
        Float,
        String,
        Boolean,
        Null,
        Undefined,
        EndObject,
        EndArray,
        EndConstructor,
        Date,
        Bytes,
    }

    public enum MemberSerialization
    {
        OptOut,
        OptIn,
    }

    public enum MissingMemberHandling
    {
        Ignore,
        Error,
    }

    public enum NullValueHandling
    {
        Include,
        Ignore,
    }

    public enum ObjectCreationHandling
    {
        Auto,
        Reuse,
        Replace,
    }

    /// <summary>
    /// Objects 1 | Arrays 2 gives All = 3.
    /// </summary>
    [System.Flags]
    public enum PreserveReferencesHandling
    {
        None = 0,
        Objects = 1,
        Arrays = 2,
        All = Objects | Arrays,
    }

    public enum ReferenceLoopHandling
    {
        Error,
        Ignore,
        Serialize,
    }

    public enum Required
    {
        Default,
        AllowNull,
        Always,
    }

    /// <summary>
    /// All is only Objects | Arrays, which is 3. Auto (4) is a separate bit, so All &amp; Auto is
    /// 0.
    /// </summary>
    [System.Flags]
    public enum TypeNameHandling
    {
        None = 0,
        Objects = 1,
        Arrays = 2,
        Auto = 4,
        All = Objects | Arrays,
    }

    /// <summary>
    /// Error is 0, so a default WriteState reads as Error.
    /// </summary>
    public enum WriteState
    {
        Error,
        Closed,
        Object,
        Array,
        Constructor,
        Property,
        Start,
    }
}

namespace Newtonsoft.Json.Bson
{
    /// <summary>
    /// The unsigned byte backing is what allows UserDefined to be 128, which is beyond the sbyte
    /// limit of 127.
    /// </summary>
    internal enum BsonBinaryType : byte
    {
        Binary = 0,
        Function = 1,
        [System.Obsolete("This type has been deprecated in the BSON specification. Use Binary instead.")]
        Data = 2,
        Uuid = 3,
        Md5 = 5,
        UserDefined = 128,
    }

    /// <summary>
    /// The signed backing lets MinKey be -1 while MaxKey takes 127, the top of the sbyte range.
    /// </summary>
    internal enum BsonType : sbyte
    {
        Number = 1,
        String = 2,
        Object = 3,
        Array = 4,
        Binary = 5,
        Undefined = 6,
        Oid = 7,
        Boolean = 8,
        Date = 9,
        Null = 10,
        Regex = 11,
        Reference = 12,
        Code = 13,
        Symbol = 14,
        CodeWScope = 15,
        Integer = 16,
        TimeStamp = 17,
        Long = 18,
        MinKey = -1,
        MaxKey = 127,
    }
}

namespace Newtonsoft.Json.Converters
{
    /// <summary>
    /// Extends IXmlNode with a read-only Version and with Encoding and Standalone strings that can
    /// be read or set.
    /// </summary>
    internal interface IXmlDeclaration : IXmlNode
    {
        string Version
        {
            get;
        }

        string Encoding
        {
            get;
            set;
        }

        string Standalone
        {
            get;
            set;
        }
    }
}
