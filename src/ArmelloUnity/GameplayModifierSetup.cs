/*
 * Keeps one chosen option per gameplay modifier, in two inner maps keyed by modifier type
 * (gameplay options and house rules) that Awake creates, so every lookup depends on Awake having
 * run. Single-player and multiplayer setup walk the game database's modifier assets and record an
 * option for each active one that has at least one option. Clients other than the master receive
 * the host's changes through OnUpdateGameplayModifierOption, which stores the new option and tells
 * the matching scene state. When no Game instance exists, house-rule choices are then compared
 * with their defaults to decide whether the multiplayer game counts as custom.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class GameplayModifierSetup : NetworkBehaviour	
	{
		/// <summary>
		/// Only the two types added in Awake have inner maps, so indexing with any other type
		/// throws KeyNotFoundException.
		/// </summary>
		public Dictionary<GameplayModifierType, Dictionary<GameplayModifierAsset,GameplayModifierOptionAsset>> GameplayModifierSelections {get; private set;}
		protected override void Awake()
		{
			base.Awake();

			GameplayModifierSelections = new Dictionary<GameplayModifierType, Dictionary<GameplayModifierAsset, GameplayModifierOptionAsset>>();
			GameplayModifierSelections.Add(GameplayModifierType.GameplayOption, new Dictionary<GameplayModifierAsset, GameplayModifierOptionAsset>());
			GameplayModifierSelections.Add(GameplayModifierType.HouseRule, new Dictionary<GameplayModifierAsset, GameplayModifierOptionAsset>());
			
		}

		public bool HasSavedValuesOfType(GameplayModifierType type)
		{
			return GameplayModifierSelections[type].Count >0;
		}

		public GameplayModifierOptionAsset TryGetSelectedOptionAsset(GameplayModifierAsset gameplayModifierAsset)
		{
			GameplayModifierOptionAsset optionAsset = null;

			// A modifier with no stored entry leaves optionAsset null, so callers get null rather
			// than an exception.
			GameplayModifierSelections[gameplayModifierAsset.Data.Type].TryGetValue(gameplayModifierAsset, out optionAsset);

			return optionAsset;
		}

		public List<GameplayModifierAsset> GetActiveGameplayModifiers()
		{
			var assetList = new List<GameplayModifierAsset>();
			// Gameplay options and house rules are merged into one list, since both inner maps are
			// walked.
			foreach (var optionDictionary in GameplayModifierSelections.Values)
			{
				foreach (var selection in optionDictionary)
				{
					assetList.Add(selection.Key);
				}
			}
			return assetList;
		}

		public List<GameplayModifierOptionAsset> GetActiveGameplayModifierOptions()
		{
			var assetList = new List<GameplayModifierOptionAsset>();
			foreach (var optionDictionary in GameplayModifierSelections.Values)
			{
				foreach (var selection in optionDictionary)
				{
					assetList.Add(selection.Value);
				}
			}
			return assetList;
		}

		public void SetupForSingleplayer(bool isPrologue)
		{
			var modifierAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameplayModifierAsset>();
			
			foreach (var modifierAsset in modifierAssets)
			{

				if(modifierAsset.Data.Type == GameplayModifierType.GameplayOption)
				{
					if(modifierAsset.IsActive && modifierAsset.AllOptions.Count > 0)//only apply active gameplay modifiers
					{
						GameplayModifierOptionAsset optionAsset;

						// In the prologue, only modifiers flagged as modifiable there take the
						// player's option; the rest use the default, which is called with false
						// here.
						if(!isPrologue || modifierAsset.Data.CanBeModifiedInPrologue)
						{
							optionAsset = MonoBehaviourSingleton<OptionsController>.Instance.GetGameplayOption(modifierAsset);
						}
						else 
						{
							optionAsset = modifierAsset.GetDefaultOption(false);
						}
						UpdateGameplayModifierOption(modifierAsset, optionAsset);

					}
				}
				else
				{
					// Any modifier that is not a GameplayOption is expected to be a HouseRule.
					Log.Assert(modifierAsset.Data.Type == GameplayModifierType.HouseRule);
					if(modifierAsset.IsActive && modifierAsset.AllOptions.Count > 0)
					{
						//always apply defaults for singleplayer game
						var optionAsset = modifierAsset.GetDefaultOption(false);
						
						UpdateGameplayModifierOption(modifierAsset, optionAsset);
						
					}

				}
			}
		}

		public void SetupForMultiplayer()
		{
			var modifierAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameplayModifierAsset>();

			foreach (var modifierAsset in modifierAssets)
			{

				if(modifierAsset.IsActive && modifierAsset.AllOptions.Count > 0)
				{
					// Passes true, the same flag CheckProgressionBlocked passes when the game is
					// not single-player.
					var optionAsset = modifierAsset.GetDefaultOption(true);
					UpdateGameplayModifierOption(modifierAsset, optionAsset);
				}
			}
		}

		/// <summary>
		/// Adds the entry or overwrites an existing one, so each modifier keeps at most one option.
		/// </summary>
		public void UpdateGameplayModifierOption(GameplayModifierAsset gameplayModifier, GameplayModifierOptionAsset optionAsset)
		{
			var targetDictionary = GameplayModifierSelections[gameplayModifier.Data.Type];
			if(!targetDictionary.ContainsKey(gameplayModifier))
			{
				targetDictionary.Add(gameplayModifier, optionAsset);
			}
			else 
			{
				targetDictionary[gameplayModifier] = optionAsset;
			}
		}

		public void ClearGameplayModifiers()
		{
			foreach (var kvPair in GameplayModifierSelections)
			{
				kvPair.Value.Clear();
			}

		}

		public void OnUpdateGameplayModifierOption(GameDatabaseAssetId gameplayModifierAssetId, GameDatabaseAssetId optionAssetId)
		{
			// Only non-master clients apply the host's change; the master is expected to have
			// stored it already.
			if(!IsMasterClient)
			{
				var gameplayModifier = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetGameplayModifierAsset(gameplayModifierAssetId);
				var option 			 = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetGameplayModifierOptionAsset(optionAssetId);
				GameplayModifierState State = null;

				// The modifier's state is looked up only when the id resolves to a known modifier.
				if(gameplayModifier != null)
				switch(gameplayModifier.Data.Type)
				{
					case GameplayModifierType.GameplayOption:
					State = Find.SceneObject<GameplayOptionsState>();
					break;
					case GameplayModifierType.HouseRule:
					State = Find.SceneObject<HouseRulesState>();
					break;
				}

				// Ids that resolve to no asset are skipped silently, but the progression check
				// below still runs.
				if(gameplayModifier != null && option != null)
				{
					UpdateGameplayModifierOption(gameplayModifier, option);
					if(State != null)
					{
						State.HostChangedRule(gameplayModifier);
					}
				}
			}

			// The custom-game flag is recomputed only while no Game instance exists.
			if(!Game.HasInstance)
			{
				CheckProgressionBlocked();
			}
		}

		private void CheckProgressionBlocked()
		{
			// Only house-rule selections affect the custom flag.
			var gameplayModifierSelections = GameplayModifierSelections[GameplayModifierType.HouseRule];
			foreach (var selection in gameplayModifierSelections)
			{
				var gameplayModifier = selection.Key;
				var selectedOptionAsset = selection.Value;

				// Check to see if the selected option is the default one.  
				if(gameplayModifier.Data.DoesPreventProgression && selectedOptionAsset != gameplayModifier.GetDefaultOption(!MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer))
				{
					// The first house rule that prevents progression and differs from its default
					// marks the game custom and ends the scan; if none does, the flag is reset to
					// false.
					MonoBehaviourSingleton<MetaGame>.Instance.MultiplayerGameIsCustom = true;
					return;
				}
			}
			MonoBehaviourSingleton<MetaGame>.Instance.MultiplayerGameIsCustom = false;
		}
	}
}
