/*
 * Extension helpers for Photon player custom properties. A stored null value is treated as unset.
 */
using ExitGames.Client.Photon;

namespace RaldeRa.ArmelloUnity
{
	//================================================================================================================================
	public static class PhotonExtensions
	{
		/// Convenience test to see if a particular key has been set for a player
		public static bool HasCustomProperty(this PhotonPlayer player, string key)
		{
			object	value	= GetCustomPropertyObject( player, key );
			return value != null;
		}

		/// Convenience method to set a custom object value for a player, identified by string key
		public static void	SetCustomPropertyObject(this PhotonPlayer player, string key, object value)
		{
			// Each call sends a one-entry Hashtable, so the other stored keys are left unchanged.
			Hashtable		custom = new Hashtable();
			custom[key] = value;

			player.SetCustomProperties( custom );
		}

		/// Convenience method to set a generically typed custom property
		public static void	SetCustomProperty<T>(this PhotonPlayer player, string key, T value)
		{
			player.SetCustomPropertyObject( key, value );
		}
		
		/// Convenience method to clear a custom property - it will look initialiased (value == null)
		public static void	ClearCustomProperty(this PhotonPlayer player, string key)
		{
			player.SetCustomPropertyObject( key, null );
		}
		
		/// Convenience method to get a custom object property by string key
		public static object	GetCustomPropertyObject(this PhotonPlayer player, string key)
		{
			object 	value;
			// Missing keys and keys explicitly set to null both return null.
			if(player.customProperties.TryGetValue(key, out value))
				return value;
			
			return null;		// Maybe they didn't supply this key or didn't use a string key?
		}

		/// Convenience method to get a generically typed custom property
		public static T	GetCustomProperty<T>(this PhotonPlayer player, string key, T defaultValue)
		{
			object	value	= GetCustomPropertyObject( player, key );
			// A stored value of a different type makes the cast throw InvalidCastException. It
			// does not fall back to defaultValue.
			if(value != null)
				return (T)value;

			return defaultValue;		// Previously wasn't set so return the default	
		}
	}
}
