/*
 * Declares the typed get/set API, keyed by save category and string key, that SaveGame implements,
 * along with shared helpers. Per-category behaviour comes from attributes placed on
 * SaveGameCategory enum members and read through reflection: encryption with a password, Steam
 * Cloud sync, a version number and a Steam user restriction.
 */
using System;
using System.Reflection;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public abstract class SaveGameBase<TSaveGame> : MonoBehaviourSingleton<TSaveGame> where TSaveGame : MonoBehaviourSingleton<TSaveGame>
	{
		public abstract bool CategoryExists(SaveGameCategory category);

		public abstract bool KeyExists(SaveGameCategory category, string key);

		public abstract void ClearCategory(SaveGameCategory category);

		public abstract void ClearKey(SaveGameCategory category, string key);

		public abstract string GetString(SaveGameCategory category, string key, string defaultValue);

		public abstract string GetString(SaveGameCategory category, string key);

		public abstract void SetString(SaveGameCategory category, string key, string value);

		public abstract int GetInt(SaveGameCategory category, string key, int defaultValue);

		public abstract int GetInt(SaveGameCategory category, string key);

		public abstract void SetInt(SaveGameCategory category, string key, int value);

		public abstract void IncrementInt(SaveGameCategory category, string key, int increment = 1);

		public abstract float GetFloat(SaveGameCategory category, string key, float defaultValue);

		public abstract float GetFloat(SaveGameCategory category, string key);

		public abstract void SetFloat(SaveGameCategory category, string key, float value);

		public abstract bool GetBool(SaveGameCategory category, string key, bool defaultValue);

		public abstract bool GetBool(SaveGameCategory category, string key);

		public abstract void SetBool(SaveGameCategory category, string key, bool value);

		/// <summary>
		/// Looks up the enum member by name and returns its first attribute of type T, or null if
		/// there is none. Inherited attributes are not searched. A value with no named member
		/// leaves the member array empty, so indexing it throws.
		/// </summary>
		protected T GetCategoryAttribute<T>(SaveGameCategory category) where T : Attribute
		{
			MemberInfo[] info = typeof( SaveGameCategory ).GetMember( category.ToString() );
			object[] attributes = info[0].GetCustomAttributes( typeof( T ), false );
			return attributes.Length > 0 ? (T)attributes[0] : null;
		}

		/// <summary>
		/// Replaces a key with the decimal text of Animator.StringToHash, so a negative hash gives
		/// a leading minus sign. Keys with equal hashes map to the same tag.
		/// </summary>
		protected string HashKey(string key)
		{
			return Animator.StringToHash( key ).ToString();
		}

		protected abstract bool CheckVersion(SaveGameCategory category, out int expectedVersion, out int savedVersion);

		/// <summary>
		/// Reads the version straight from the attribute without touching the file, giving 0 for
		/// unversioned categories.
		/// </summary>
		protected int GetVersion(SaveGameCategory category)
		{
			SaveGameVersionAttribute saveGameVersionAttribute = GetCategoryAttribute<SaveGameVersionAttribute>(category);
			return saveGameVersionAttribute != null ? saveGameVersionAttribute.Version : 0;
		}

		protected abstract void SaveVersion(SaveGameCategory category, int version);

		public abstract void SaveGameProgress(SaveGameCategory category, string key, byte[] gameData);

		public abstract byte[] LoadGameProgress(SaveGameCategory category, string key, byte[] defaultValue);
	}

	public class EncryptSaveGameAttribute : Attribute
	{
		public readonly string Password;

		public EncryptSaveGameAttribute(string password)
		{
			Password = password;
		}
	}

	public class CloudSaveAttribute : Attribute
	{
	}

	public class SaveGameVersionAttribute : Attribute
	{
		public readonly int Version;

		public SaveGameVersionAttribute(int version)
		{
			Version = version;
		}
	}

	public class RestrictSteamUserAttribute : Attribute
	{
	}
}
