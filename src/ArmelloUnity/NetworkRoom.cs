/*
 * Defines a network room, whatever transport hosts it. Subclasses supply the id, name, capacity,
 * open and visible flags, and raw keyed property storage. This class adds typed generic accessors
 * on top of that storage, including the room's version string.
 */
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class NetworkRoom
    {
        public const string PropertyVersion = "version";
        /// <summary>
        /// Room property keys, shared by all backends.
        /// </summary>
        public const string PropertyFollowedByRoomId = "followById";

        #region Properties
        public abstract string Id { get; }

        public abstract string Name { get; set; }

        public abstract int MaxPlayers { get; set; }

        public abstract int NumPlayers { get; }
        public abstract bool IsOpen { get; set; }

        public abstract bool IsVisible { get; set; }

        public abstract bool HasProperty(string key);

        public abstract void SetPropertyObject(string key, object value, Type type);

        public abstract object GetPropertyObject(string key, Type type);

        protected NetworkRoom()
        {
        }

        public string Version
        {
            // A missing version reads as null through the default(T) overload.
            get { return GetProperty<string>(PropertyVersion); }
            set { SetProperty(PropertyVersion, value); }
        }

        #endregion

        public void SetProperty<T>(string key, T value)
        {
            SetPropertyObject(key, value, typeof(T));
        }
        public T GetProperty<T>(string key)
        {
            object value = GetPropertyObject(key, typeof(T));
            // Null means the key is absent and maps to default(T). Otherwise the stored object
            // must be a T, or the cast throws.
            return value != null ? (T)value : default(T);
        }
        public T GetProperty<T>(string key, T defaultValue)
        {
            object value = GetPropertyObject(key, typeof(T));
            return value != null ? (T)value : defaultValue;
        }
    }
}
