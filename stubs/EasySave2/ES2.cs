// Stand-in for Easy Save 2: ES2Settings, ES2Reader, ES2Writer, ES2File, ES2 and ES2Init.
// Each save file holds one JSON object mapping tags to values; with encryption on, the file is
// that JSON encrypted with AES under a key derived from the settings' password.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

/// <summary>The file name as given, relative to Application.persistentDataPath.</summary>
public class ES2FilenameData
{
	public readonly string resourcesPath;

	public ES2FilenameData(string path)
	{
		resourcesPath = path;
	}

	internal string fullPath
	{
		get { return ES2.FullPath(resourcesPath); }
	}
}

public class ES2Settings
{
	public bool encrypt;
	public string encryptionPassword = string.Empty;
	public readonly ES2FilenameData filenameData;

	public ES2Settings(string path)
	{
		filenameData = new ES2FilenameData(path);
	}
}

/// <summary>Marks the object that sets Easy Save up; nothing to do in the stand-in.</summary>
public class ES2Init : MonoBehaviour
{
}

public static class ES2
{
	internal static string FullPath(string path)
	{
		if (Path.IsPathRooted(path))
		{
			return path;
		}
		return Path.Combine(Application.persistentDataPath, path);
	}

	/// <summary>Writes bytes to the file as they are.</summary>
	public static void SaveRaw(byte[] bytes, string path)
	{
		string fullPath = FullPath(path);
		string folder = Path.GetDirectoryName(fullPath);
		if (!string.IsNullOrEmpty(folder))
		{
			Directory.CreateDirectory(folder);
		}
		File.WriteAllBytes(fullPath, bytes);
	}

	public static byte[] LoadRaw(string path)
	{
		return File.ReadAllBytes(FullPath(path));
	}

	#region file content

	static readonly byte[] Salt = Encoding.UTF8.GetBytes("ES2 stand-in salt");

	static Aes CreateAes(string password)
	{
		Aes aes = Aes.Create();
		using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password ?? string.Empty, Salt, 1000))
		{
			aes.Key = derive.GetBytes(32);
		}
		return aes;
	}

	internal static JObject ReadFile(ES2Settings settings)
	{
		string fullPath = settings.filenameData.fullPath;
		if (!File.Exists(fullPath))
		{
			return new JObject();
		}
		byte[] bytes = File.ReadAllBytes(fullPath);
		if (settings.encrypt)
		{
			using (Aes aes = CreateAes(settings.encryptionPassword))
			{
				byte[] iv = new byte[aes.BlockSize / 8];
				if (bytes.Length < iv.Length)
				{
					throw new CryptographicException("Encrypted save file is too short: " + fullPath);
				}
				Array.Copy(bytes, iv, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					bytes = decryptor.TransformFinalBlock(bytes, iv.Length, bytes.Length - iv.Length);
				}
			}
		}
		string text = Encoding.UTF8.GetString(bytes);
		return string.IsNullOrEmpty(text) ? new JObject() : JObject.Parse(text);
	}

	internal static void WriteFile(ES2Settings settings, JObject data)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(data.ToString(Formatting.Indented));
		if (settings.encrypt)
		{
			using (Aes aes = CreateAes(settings.encryptionPassword))
			{
				aes.GenerateIV();
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
				{
					byte[] cipher = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);
					byte[] result = new byte[aes.IV.Length + cipher.Length];
					Array.Copy(aes.IV, result, aes.IV.Length);
					Array.Copy(cipher, 0, result, aes.IV.Length, cipher.Length);
					bytes = result;
				}
			}
		}
		SaveRaw(bytes, settings.filenameData.fullPath);
	}

	#endregion
}

public static class ES2File
{
	public static bool Exists(ES2Settings settings)
	{
		return File.Exists(settings.filenameData.fullPath);
	}

	public static void Delete(ES2Settings settings)
	{
		string fullPath = settings.filenameData.fullPath;
		if (File.Exists(fullPath))
		{
			File.Delete(fullPath);
		}
	}
}

/// <summary>Reads tagged values from a save file (read on the first look-up, so an unreadable file fails there).</summary>
public class ES2Reader : IDisposable
{
	readonly ES2Settings _settings;
	JObject _data;

	ES2Reader(ES2Settings settings)
	{
		_settings = settings;
	}

	public static ES2Reader Create(ES2Settings settings)
	{
		return new ES2Reader(settings);
	}

	JObject Data
	{
		get { return _data ?? (_data = ES2.ReadFile(_settings)); }
	}

	public bool TagExists(string tag)
	{
		return Data.ContainsKey(tag);
	}

	public T Read<T>(string tag)
	{
		JToken token;
		if (!Data.TryGetValue(tag, out token))
		{
			throw new InvalidOperationException("No value with tag \"" + tag + "\" in the save file");
		}
		return token.ToObject<T>();
	}

	public T[] ReadArray<T>(string tag)
	{
		return Read<T[]>(tag);
	}

	public void Dispose()
	{
	}
}

/// <summary>Changes tagged values of a save file; Save writes the file with them.</summary>
public class ES2Writer : IDisposable
{
	readonly ES2Settings _settings;
	readonly JObject _data;

	ES2Writer(ES2Settings settings, JObject data)
	{
		_settings = settings;
		_data = data;
	}

	public static ES2Writer Create(ES2Settings settings)
	{
		JObject data;
		try
		{
			data = ES2.ReadFile(settings);
		}
		catch (Exception)
		{
			// an unreadable file is replaced by the values written now
			data = new JObject();
		}
		return new ES2Writer(settings, data);
	}

	public void Write<T>(T value, string tag)
	{
		_data[tag] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
	}

	public void Delete(string tag)
	{
		_data.Remove(tag);
	}

	public void Save()
	{
		ES2.WriteFile(_settings, _data);
	}

	public void Dispose()
	{
	}
}
