// Stand-in for ExitGames.Client.Photon (the Photon client library): Hashtable, PhotonPeer.RegisterType and the peer-listener types.
using System;
using System.Collections.Generic;

namespace ExitGames.Client.Photon
{
    /// <summary>Photon's property table: a missing key reads as null.</summary>
    public class Hashtable : Dictionary<object, object>
    {
        public new object this[object key]
        {
            get
            {
                object value;
                TryGetValue(key, out value);
                return value;
            }
            set { base[key] = value; }
        }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var pair in this)
                parts.Add(pair.Key + "=" + pair.Value);
            return "{" + string.Join(", ", parts.ToArray()) + "}";
        }
    }

    public delegate byte[] SerializeMethod(object customObject);
    public delegate object DeserializeMethod(byte[] serializedCustomObject);

    public class PhotonPeer
    {
        internal static readonly Dictionary<Type, byte> RegisteredTypes = new Dictionary<Type, byte>();

        /// <summary>Records a custom type's code and serializers; false if the type or code is already taken.</summary>
        public static bool RegisterType(Type customType, byte code, SerializeMethod serializeMethod, DeserializeMethod constructor)
        {
            if (customType == null || serializeMethod == null || constructor == null)
                return false;
            if (RegisteredTypes.ContainsKey(customType) || RegisteredTypes.ContainsValue(code))
                return false;
            // Only the code is kept: the serialize and deserialize methods are checked for null,
            // then never stored or called, unlike Photon, which uses them to send the type.
            RegisteredTypes.Add(customType, code);
            return true;
        }
    }

    public class OperationResponse
    {
        public byte OperationCode;
        public short ReturnCode;
        public string DebugMessage;

        public override string ToString()
        {
            return string.Format("OperationResponse {0}: ReturnCode: {1}.", OperationCode, ReturnCode);
        }
    }

    public enum StatusCode
    {
        Connect = 1024,
        Disconnect = 1025,
        TimeoutDisconnect = 1040,
    }

    public enum DebugLevel : byte
    {
        OFF = 0,
        ERROR = 1,
        WARNING = 2,
        INFO = 3,
        ALL = 5,
    }
}
