/*
 * Internal hooks named for the points before save-game serialization and after deserialization.
 */
namespace RaldeRa.ArmelloEngine
{
	internal interface ISaveGameData
	{
		void OnSaveGamePreSerialize();
		void OnSaveGameDeserialized();
	}
}
