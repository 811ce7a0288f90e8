// Stand-in for the Sony NP Toolkit plugin (Sony.NP.TusTss, User, ErrorCode, ResultCode, Messages.PluginMessage): not signed in, so every request fails and no event is raised.
using System;

namespace Sony.NP.Messages
{
    public enum MessageType
    {
        TusDataSet,
        TusDataRecieved,
        TusVariablesSet,
        TusVariablesModified,
        TusVariablesRecieved,
        TssDataRecieved,
        TssNoData,
        TusTssError,
    }

    public class PluginMessage
    {
        public MessageType type;
    }

    public delegate void EventHandler(PluginMessage msg);
}

namespace Sony.NP
{
    public enum ErrorCode
    {
        Success = 0,
        Failed = 1,
    }

    public struct ResultCode
    {
        public string className;
        public ErrorCode lastError;
        public int lastErrorSCE;
    }

    public static class User
    {
        /// <summary>
        /// Always false in this stub. The real plugin reports whether the user is signed in to PSN.
        /// </summary>
        public static bool IsSignedInPSN { get { return false; } }
    }

    public static class TusTss
    {
        public struct TusVariable
        {
            public int slot;
            public long value;

            public TusVariable(int slot, long value)
            {
                this.slot = slot;
                this.value = value;
            }
        }

        public struct TusRetrievedVariable
        {
            public bool hasData;
            public long variable;
            public byte[] ownerNpID;
            public byte[] lastChangeAuthorNpID;
            public long lastChangedDate;
        }

        /// <summary>
        /// None of these events is ever raised here, because every request below fails at once. The
        /// plugin raises them when a request it accepted completes.
        /// </summary>
        public static event Messages.EventHandler OnTusDataSet;
        public static event Messages.EventHandler OnTusDataRecieved;
        public static event Messages.EventHandler OnTusVariablesSet;
        public static event Messages.EventHandler OnTusVariablesModified;
        public static event Messages.EventHandler OnTusVariablesRecieved;
        public static event Messages.EventHandler OnTssDataRecieved;
        public static event Messages.EventHandler OnTssNoData;
        public static event Messages.EventHandler OnTusTssError;

        private static ErrorCode _lastError = ErrorCode.Success;

        public static bool IsTusBusy() { return false; }
        public static bool IsTssBusy() { return false; }

        public static ErrorCode GetLastError(ref ResultCode result)
        {
            result.className = "TusTss";
            result.lastError = _lastError;
            // Always 0 here. The plugin fills this with the SCE error code of the failed call.
            result.lastErrorSCE = 0;
            return _lastError;
        }

        public static ErrorCode SetTusData(int slot, byte[] data) { return NotSignedIn(); }
        public static ErrorCode RequestTusData(int slot) { return NotSignedIn(); }
        public static ErrorCode SetTusVariables(TusVariable[] variables) { return NotSignedIn(); }
        public static ErrorCode RequestTusVariables(int[] slots) { return NotSignedIn(); }
        public static ErrorCode SetTusVariablesForVirtualUser(string onlineID, TusVariable[] variables) { return NotSignedIn(); }
        public static ErrorCode RequestTusVariablesForVirtualUser(string onlineID, int[] slots) { return NotSignedIn(); }
        public static ErrorCode ModifyTusVariablesForVirtualUser(string onlineID, TusVariable[] variables) { return NotSignedIn(); }
        public static ErrorCode RequestTssData() { return NotSignedIn(); }

        /// <summary>Nothing was ever received.</summary>
        public static byte[] GetTusData() { return new byte[0]; }
        public static byte[] GetTssData() { return new byte[0]; }
        public static TusRetrievedVariable[] GetTusVariables() { return new TusRetrievedVariable[0]; }

        private static ErrorCode NotSignedIn()
        {
            _lastError = ErrorCode.Failed;
            return ErrorCode.Failed;
        }
    }
}
