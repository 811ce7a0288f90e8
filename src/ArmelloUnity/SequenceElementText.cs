/*
 * Holds a string-table key for sequence text, plus an optional controller-specific key, and builds
 * the localized display string. GetFormattedDisplayText looks up the key, then fills in quest
 * tile, prologue tile and card placeholders from the current game state.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SequenceElementText
	{
		public string Text;

		public bool HasCustomControllerText;

		public string CustomControllerText;

		public string GetFormattedDisplayText(Card card = null)
		{
			// Outside play mode the raw key is returned unlocalized, and no singleton or game
			// state is read.
			if (!Application.isPlaying)
			{
				return Text;
			}
			string key = Text;
			// The controller key replaces Text only when a controller is in use and
			// HasCustomControllerText is set.
			if (MonoBehaviourSingleton<InputController>.Instance.IsController && HasCustomControllerText)
			{
				key = CustomControllerText;
			}
			string text = MonoBehaviourSingleton<StringTable>.Instance.GetText(key);
			PlayerQuestData localPlayerQuestData = Game.Instance.LocalPlayerQuestData;
			// The quest tile placeholder is filled only while the local player has an active
			// quest.
			if (localPlayerQuestData != null && localPlayerQuestData.ActiveQuest != null)
			{
				string tileName = MonoBehaviourSingleton<MapController>.Instance.GetTileName(localPlayerQuestData.ActiveQuest.Tile);
				text = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(text, StringTable.ReplacementKey.quest_tile, tileName);
			}
			if (MonoBehaviourSingleton<PrologueMenuController>.Instance.PrologueTile != null)
			{
				string tileName2 = MonoBehaviourSingleton<MapController>.Instance.GetTileName(MonoBehaviourSingleton<PrologueMenuController>.Instance.PrologueTile);
				text = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(text, StringTable.ReplacementKey.prologue_tile, tileName2);
			}
			// The card placeholder is replaced only when a card is passed.
			if (card != null)
			{
				string localizedName = card.GetLocalizedName();
				text = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(text, StringTable.ReplacementKey.card, localizedName);
			}
			return text;
		}
	}
}
