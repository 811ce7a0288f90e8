namespace RaldeRa.ArmelloUnity
{
	using System.Collections.Generic;
	using RaldeRa.UnityCommon;
	using Newtonsoft.Json;

	/// <summary>
	/// OptIn means only members marked JsonProperty go into the save.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class StatusFeedSavedLine
	{
		[JsonProperty] public string StringTableId;
		[JsonProperty] public StringTable.ReplacementKey[] ReplacementKeys;
		[JsonProperty] public string[] ReplacementValues;

		StatusFeedSavedLine()
		{
		}

		public StatusFeedSavedLine(uint stringTableId, object[] replacements)
		{
			StringTableId = StringTable.Instance.LookupId(stringTableId);
			// replacements holds flat key/value pairs, key first; five items give two pairs and
			// the last is dropped. Wrong element types throw on the casts below.
			var length = replacements.Length / 2;
			ReplacementKeys = new StringTable.ReplacementKey[length];
			ReplacementValues = new string[length];
			for (int i = 0; i < length; i++)
			{
				ReplacementKeys[i] = (StringTable.ReplacementKey)replacements[i * 2];
				ReplacementValues[i] = (string)replacements[i * 2 + 1];
			}
		}
	}

	[JsonObject(MemberSerialization.OptIn)]
	public class StatusFeedSaveGameData : ArmelloEngine.ISaveGameData
	{
		[JsonProperty] public List<StatusFeedSavedLine> Lines = new List<StatusFeedSavedLine>();

		public void OnSaveGamePreSerialize() // called by the game engine when the game state is about to be saved.  Useful if you need to translate references to game objects into some kind of serializable ID.
		{
		}

		public void OnSaveGameDeserialized() // game state was just loaded.  If you stored any ID references in OnSaveGamePreSerialize, now's your chance to resolve them back onto game objects.
		{
			// Saved lines go back into the feed as soon as the save is loaded.
			StatusFeed.Instance.ShowSavedLines(this);
		}
	}
}
