/*
 * Stores typed values per save category in ES2 files under a profile folder chosen from the Steam
 * ID, one file per category. Startup builds one ES2Settings per category. It first pulls
 * cloud-saved categories down from Steam Cloud, then wipes any category whose stored version or
 * Steam user does not match. Every write goes through SaveWriter, which pushes cloud categories
 * back up after each save. Reads, key checks and saves that throw clear the whole category instead
 * of passing the error on, and a cleared category has its version and Steam ID written straight
 * back.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Steamworks;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Save game class.
	/// </summary>
	[RequireComponent( typeof( ES2Init ) )]
	public class SaveGame : SaveGameBase<SaveGame>
	{
		/// <summary>
		/// Holds one entry per category, indexed by the enum's integer value. It is filled in
		/// InitSingletonInstance, so every accessor needs that to have run first.
		/// </summary>
		private ES2Settings[] _settings;

		/// <summary>
		/// Set while a category is being cleared after a failed save, so that the writes made by
		/// the clear do not clear it again when they fail too.
		/// </summary>
		private bool _clearingAfterSaveFailure;

		public bool SupportsSteamCloud
		{
			get { return SteamManager.Initialized && SteamRemoteStorage.IsCloudEnabledForAccount() && SteamRemoteStorage.IsCloudEnabledForApp(); }
		}

		private ES2Settings GetSettings(SaveGameCategory category)
		{
			return _settings[(int)category];
		}

		private ES2Reader GetReader(ES2Settings settings)
		{
			return ES2Reader.Create( settings );
		}

		private ES2Writer GetWriter(ES2Settings settings)
		{
			return ES2Writer.Create( settings );
		}

		public override void InitSingletonInstance()
		{
			string profileFolder = GetProfileFolder();

			// Generate save game location paths
			string profileFolderPath = Path.Combine(Application.persistentDataPath, profileFolder);
			// Where the separator is a backslash, the forward slashes from persistentDataPath and
			// the profile folder are converted before the directory is checked and created.
			if( Path.DirectorySeparatorChar == '\\' )
				profileFolderPath = profileFolderPath.Replace( '/', '\\' );

			// create data folder
			if( !Directory.Exists( profileFolderPath ) )
				Directory.CreateDirectory( profileFolderPath );

			// Load settings from profile save game categories
			SaveGameCategory[] categories = (SaveGameCategory[])Enum.GetValues( typeof( SaveGameCategory ) );
			int numCategories = categories.Length;
			// Sizing by the number of enum values and storing at (int)category requires the values
			// to run from 0 to count minus 1.
			_settings = new ES2Settings[numCategories];
			foreach( SaveGameCategory category in categories )
			{
				string filename = category.ToString();
				// This relative path is both the ES2 file name and the name looked up in Steam
				// Cloud.
				string filepath = profileFolder + "/" + filename;

				// cloud-saved categories overwrite the local file with the Steam Cloud copy
				CloudSaveAttribute cloudSave = null;
				if( SupportsSteamCloud )
				{
					cloudSave = GetCategoryAttribute<CloudSaveAttribute>( category );
					if( cloudSave != null )
					{
						// This runs before LoadSettings and the checks below, so the version and
						// Steam user checks read the downloaded copy when a remote file exists.
						LoadFromSteamCloud( filepath );
					}
				}

				// initialize the settings for this profile section
				ES2Settings settings = LoadSettings( filepath, category );

				// save new settings
				int index = (int)category;
				_settings[index] = settings;

				// check save game version
				int expectedVersion;
				int savedVersion;
				// The version is checked first. A mismatch clears the category, which writes the
				// current version and Steam ID, so the Steam user check is skipped in that case.
				if( !CheckVersion( category, out expectedVersion, out savedVersion ) )
				{
					Log.Warn( "Save game version mismatch detected for category {0}: expected: {1}, actual: {2}", category, expectedVersion, savedVersion );
					ClearCategory( category );
				}
				else
				{
					// check Steam user match, only if version passes
					ulong expectedSteamUserId;
					ulong savedSteamUserId;
					// A restricted category whose file has no SteamID tag also fails here. A brand
					// new profile is one example: it gets cleared and stamped with the current
					// user.
					if( !CheckSteamUser( category, out expectedSteamUserId, out savedSteamUserId ) )
					{
						Log.Warn( "Save game Steam user mismatch detected for category {0}: expected: {1}, actual: {2}", category, expectedSteamUserId, savedSteamUserId );
						ClearCategory( category );
					}
				}

				// If this save game data is on Steam Cloud and the remote copy does not exist but the local category does, write the local file to Steam Cloud
				if( cloudSave != null && !SteamRemoteStorage.FileExists( filepath ) && CategoryExists( category ) )
					SaveToSteamCloud( settings );
			}

			// Rewrites SteamPersonaName.txt in the profile folder with the current persona name on
			// every start.
			if( SteamManager.Initialized )
			{
				string currentPersonaName = SteamFriends.GetPersonaName();
				string filePath = Path.Combine(profileFolderPath, "SteamPersonaName.txt");
				if( File.Exists( filePath ) )
					File.Delete( filePath );
				File.WriteAllText( filePath, currentPersonaName );
			}
		}

		/// <summary>
		/// Only categories marked with EncryptSaveGameAttribute get ES2 encryption with the
		/// attribute's password. The encrypt flag also makes every accessor hash its keys.
		/// </summary>
		private ES2Settings LoadSettings(string filename, SaveGameCategory category)
		{
			ES2Settings settings = new ES2Settings( filename );

			// encrypt options, if required
			EncryptSaveGameAttribute encryptAttribute = GetCategoryAttribute<EncryptSaveGameAttribute>( category );
			if( encryptAttribute != null )
			{
				settings.encrypt = true;
				settings.encryptionPassword = encryptAttribute.Password;
			}

			return settings;
		}

		/// <summary>
		/// Traces the file count, then the name and size of each file Steam Cloud holds.
		/// </summary>
		private void LogSteamCloudFileData()
		{
			Log.Trace( "LogSteamCloudFileData - fileCount == {0}", SteamRemoteStorage.GetFileCount() );

			for( int file = 0; file < SteamRemoteStorage.GetFileCount(); ++file )
			{
				int fileSizeInBytes;
				string fileName = SteamRemoteStorage.GetFileNameAndSize( file, out fileSizeInBytes );
				Log.Trace( "Steam Cloud File Data: {0} ({1})", fileName, fileSizeInBytes );
			}
		}

		/// <summary>
		/// Overwrites the local ES2 file with the raw remote bytes under the same relative name. A
		/// size mismatch only logs a warning.
		/// </summary>
		private void LoadFromSteamCloud(string filename)
		{
			if( SteamRemoteStorage.FileExists( filename ) )
			{
				int fileSize = SteamRemoteStorage.GetFileSize( filename );
				byte[] data = new byte[fileSize];
				int readSize = SteamRemoteStorage.FileRead( filename, data, fileSize );
				Log.CheckWarn( fileSize == readSize, "SaveGame.LoadFromSteamCloud - fileSize({0}) != readSize({1})", fileSize, readSize );

				ES2.SaveRaw( data, filename );
			}
		}

		/// <summary>
		/// Copies the local file's raw bytes to Steam Cloud, using the settings' resources path as
		/// both the local path and the remote name.
		/// </summary>
		private void SaveToSteamCloud(ES2Settings settings)
		{
			byte[] data = ES2.LoadRaw( settings.filenameData.resourcesPath );
			SteamRemoteStorage.FileWrite( settings.filenameData.resourcesPath, data, data.Length );
		}

		public override bool CategoryExists(SaveGameCategory category)
		{
			ES2Settings settings = GetSettings( category );
			return ES2File.Exists( settings );
		}

		/// <summary>
		/// Encrypted categories store tags under hashed names, so the key is hashed before lookup.
		/// A read error clears the category and reports false.
		/// </summary>
		public override bool KeyExists(SaveGameCategory category, string key)
		{
			ES2Settings settings = GetSettings( category );
			if( !ES2File.Exists( settings ) )
				return false;

			if( settings.encrypt )
				key = HashKey( key );

			using( ES2Reader reader = GetReader( settings ) )
			{
				try
				{
					return reader.TagExists( key );
				}
				catch( Exception e )
				{
					Log.Error( "{0} detected, clearing save game category: {1}", e.GetType(), category );
					ClearCategory( category );
					return false;
				}
			}
		}

		/// <summary>
		/// Deleting the file and then writing back the version and, for Steam-restricted
		/// categories, the current Steam ID leaves a category that passes both startup checks. With
		/// neither attribute in play, no file remains.
		/// </summary>
		public override void ClearCategory(SaveGameCategory category)
		{
			ES2Settings settings = GetSettings( category );
			if( ES2File.Exists( settings ) )
				ES2File.Delete( settings );

			// clear category writes save category version back out
			SaveGameVersionAttribute saveGameVersion = GetCategoryAttribute<SaveGameVersionAttribute>( category );
			if( saveGameVersion != null )
			{
				int version = saveGameVersion.Version;
				SaveVersion( category, version );
			}

			// clear category writes the current Steam user back out
			if( SteamManager.Initialized )
			{
				RestrictSteamUserAttribute restrictSteamUser = GetCategoryAttribute<RestrictSteamUserAttribute>( category );
				if( restrictSteamUser != null )
				{
					ulong steamUserId = SteamUser.GetSteamID().m_SteamID;
					SetValue( category, "SteamID", steamUserId );
				}
			}
		}

		/// <summary>
		/// A missing category file means there is nothing to delete. Otherwise the writer removes
		/// the tag and the save goes through SaveWriter like any other write.
		/// </summary>
		public override void ClearKey(SaveGameCategory category, string key)
		{
			if( !CategoryExists( category ) )
				return;

			ES2Settings settings = GetSettings( category );
			if( settings.encrypt )
				key = HashKey( key );

			using( ES2Writer writer = GetWriter( settings ) )
			{
				writer.Delete( key );
				SaveWriter( category, writer );
			}
		}

		public override string GetString(SaveGameCategory category, string key, string defaultValue)
		{
			return GetValue( category, key, defaultValue );
		}

		public override string GetString(SaveGameCategory category, string key)
		{
			return GetValue<string>( category, key );
		}

		public override void SetString(SaveGameCategory category, string key, string value)
		{
			SetValue( category, key, value );
		}

		public override int GetInt(SaveGameCategory category, string key, int defaultValue)
		{
			return GetValue<int>( category, key, defaultValue );
		}

		public override int GetInt(SaveGameCategory category, string key)
		{
			return GetValue<int>( category, key );
		}

		public override void SetInt(SaveGameCategory category, string key, int value)
		{
			SetValue( category, key, value );
		}

		/// <summary>
		/// Reads and writes separately. For example, a stored 4 with increment 2 becomes 6, while a
		/// missing key becomes the increment itself.
		/// </summary>
		public override void IncrementInt(SaveGameCategory category, string key, int increment = 1)
		{
			int value;
			if( KeyExists( category, key ) )
				value = GetValue<int>( category, key ) + increment;
			else
				value = increment;
			SetValue( category, key, value );
		}

		public override float GetFloat(SaveGameCategory category, string key, float defaultValue)
		{
			return GetValue<float>( category, key, defaultValue );
		}

		public override float GetFloat(SaveGameCategory category, string key)
		{
			return GetValue<float>( category, key );
		}

		public override void SetFloat(SaveGameCategory category, string key, float value)
		{
			SetValue( category, key, value );
		}

		public override bool GetBool(SaveGameCategory category, string key, bool defaultValue)
		{
			return GetValue<bool>( category, key, defaultValue );
		}

		public override bool GetBool(SaveGameCategory category, string key)
		{
			return GetValue<bool>( category, key, false );
		}

		public override void SetBool(SaveGameCategory category, string key, bool value)
		{
			SetValue( category, key, value );
		}

		/// <summary>
		/// Categories without SaveGameVersionAttribute always pass with both versions 0. A file
		/// with no Version tag passes as if it held the expected version. Only a stored value that
		/// differs fails, for example expected 3 against stored 2.
		/// </summary>
		protected override bool CheckVersion(SaveGameCategory category, out int expectedVersion, out int savedVersion)
		{
			// get save game version for this category
			SaveGameVersionAttribute saveGameVersionAttribute = GetCategoryAttribute<SaveGameVersionAttribute>( category );

			// category does not support versioning
			if( saveGameVersionAttribute == null )
			{
				expectedVersion = 0;
				savedVersion = 0;
				return true;
			}

			// set expected version
			expectedVersion = saveGameVersionAttribute.Version;

			// check for saved version for category
			if( !KeyExists( category, "Version" ) )
			{
				savedVersion = expectedVersion;
				return true;
			}

			// read saved version
			savedVersion = GetValue<int>( category, "Version", expectedVersion );

			return expectedVersion == savedVersion;
		}

		/// <summary>
		/// Passes with both IDs left at 0 when Steam is not initialized or the category lacks
		/// RestrictSteamUserAttribute. A restricted category with no SteamID tag fails, so the
		/// caller clears and restamps it.
		/// </summary>
		private bool CheckSteamUser(SaveGameCategory category, out ulong expectedSteamUserId, out ulong savedSteamUserId)
		{
			expectedSteamUserId = 0L;
			savedSteamUserId = 0L;

			// Don't check Steam user if no Steam
			if( !SteamManager.Initialized )
				return true;

			// get Steam user restriction for this category
			RestrictSteamUserAttribute restrictSteamUserAttribute = GetCategoryAttribute<RestrictSteamUserAttribute>( category );

			// category does not support restricting steam user
			if( restrictSteamUserAttribute == null )
				return true;

			// check for save game steam user for category
			if( !KeyExists( category, "SteamID" ) )
				return false;

			// set expected Steam user
			CSteamID steamUserID = SteamUser.GetSteamID();
			expectedSteamUserId = steamUserID.m_SteamID;

			// read saved Steam user
			try
			{
				savedSteamUserId = GetValue<ulong>( category, "SteamID" );

				return savedSteamUserId == expectedSteamUserId;
			}
			catch( CryptographicException ce )
			{
				Debug.LogException( ce, this );
				return false;
			}
		}

		protected override void SaveVersion(SaveGameCategory category, int version)
		{
			SetValue( category, "Version", version );
		}

		/// <summary>
		/// The 64-bit Steam ID is written as 16 upper-case hex digits, so ID 1 gives
		/// profiles/0000000000000001. Without Steam, every player shares profiles/default.
		/// </summary>
		private string GetProfileFolder()
		{
			// check if steam is initialized
			if( SteamManager.Initialized )
			{ 
				CSteamID steamID = SteamUser.GetSteamID();
				return string.Format( "profiles/{0}", steamID.m_SteamID.ToString( "X16" ) );
			}
			return "profiles/default";
		}

		/// <summary>
		/// Returns default(T), such as 0, null or false, when the file or tag is missing or reading
		/// throws. A throw also clears the category.
		/// </summary>
		protected T GetValue<T>(SaveGameCategory category, string key)
		{
			ES2Settings settings = GetSettings( category );
			if( ES2File.Exists( settings ) )
			{
				if( settings.encrypt )
					key = HashKey( key );

				using( ES2Reader reader = GetReader( settings ) )
				{
					try
					{
						if( reader.TagExists( key ) )
							return reader.Read<T>( key );
					}
					catch( Exception e )
					{
						Log.Error( "{0} detected, clearing save game category: {1}", e.GetType(), category );
						ClearCategory( category );
					}
				}
			}

			return default( T );
		}

		/// <summary>
		/// Same lookup as the two-argument overload but falls back to defaultValue instead of
		/// default(T).
		/// </summary>
		protected T GetValue<T>(SaveGameCategory category, string key, T defaultValue)
		{
			var settings = GetSettings( category );
			if( ES2File.Exists( settings ) )
			{
				if( settings.encrypt )
					key = HashKey( key );

				using( ES2Reader reader = GetReader( settings ) )
				{
					try
					{
						if( reader.TagExists( key ) )
							return reader.Read<T>( key );
					}
					catch( Exception e )
					{
						Log.Error( "{0} detected, clearing save game category: {1}", e.GetType(), category );
						ClearCategory( category );
					}
				}
			}

			return defaultValue;
		}

		/// <summary>
		/// Writes one tag and saves through SaveWriter, which clears the category if the save
		/// throws and uploads cloud categories.
		/// </summary>
		protected void SetValue<T>(SaveGameCategory category, string key, T value)
		{
			var settings = GetSettings( category );

			if( settings.encrypt )
				key = HashKey( key );

			using( ES2Writer writer = GetWriter( settings ) )
			{
				writer.Write( value, key );
				SaveWriter( category, writer );
			}
		}

		/// <summary>
		/// The Steam Cloud upload runs after the save attempt whether it succeeded or not, sending
		/// whatever is then on disk.
		/// </summary>
		private void SaveWriter(SaveGameCategory category, ES2Writer writer)
		{
			try
			{
				writer.Save();
			}
			catch( Exception e )
			{
				Log.Error( "{0} detected, clearing save game category: {1}", e.GetType(), category );
				if( !_clearingAfterSaveFailure )
				{
					_clearingAfterSaveFailure = true;
					try
					{
						ClearCategory( category );
					}
					finally
					{
						_clearingAfterSaveFailure = false;
					}
				}
			}

			if( SupportsSteamCloud )
			{
				CloudSaveAttribute cloudSave = GetCategoryAttribute<CloudSaveAttribute>( category );
				if( cloudSave != null )
				{
					ES2Settings settings = GetSettings( category );
					SaveToSteamCloud( settings );
				}
			}
		}

		/// <summary>
		/// Stores the byte array as a single tag under the key, the same way SetValue does.
		/// </summary>
		public override void SaveGameProgress(SaveGameCategory category, string key, byte[] gameData)
		{
			var settings = GetSettings( category );

			if( settings.encrypt )
				key = HashKey( key );

			using( ES2Writer writer = GetWriter( settings ) )
			{
				writer.Write( gameData, key );
				SaveWriter( category, writer );
			}
		}

		/// <summary>
		/// Reads the byte array back with ReadArray. A missing file or tag, or a read error (which
		/// also clears the category), gives defaultValue.
		/// </summary>
		public override byte[] LoadGameProgress(SaveGameCategory category, string key, byte[] defaultValue)
		{
			var settings = GetSettings( category );
			if( ES2File.Exists( settings ) )
			{
				if( settings.encrypt )
					key = HashKey( key );

				using( ES2Reader reader = GetReader( settings ) )
				{
					try
					{
						if( reader.TagExists( key ) )
							return reader.ReadArray<byte>( key );
					}
					catch( Exception e )
					{
						Log.Error( "{0} detected, clearing save game category: {1}", e.GetType(), category );
						ClearCategory( category );
					}
				}
			}
			return defaultValue;
		}
	}
}
