/*
 * Shows other players' quests on the map as clan-coloured marker icons, and builds the localised
 * journal text and rumour or action card fields for quests. Engine messages registered in
 * InitSingletonInstance drive the icons: spawn, scout and quest-vision changes call
 * UpdateQuestVision, which creates or destroys icons in _questIconList. Exploration and creature
 * movement only fade an existing icon's materials in or out. Start must run after the game's
 * players exist, because it fills the clan table that SpawnQuestVisual and
 * AnimateQuestIconVisibility read to decide whether to show a hero portrait. The static text
 * helpers look up a string-table key, then fill the hero name, quest tile and test reward
 * placeholders and the HEROGENDER forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Scene singleton; handlers are registered in InitSingletonInstance and dropped in
    /// DestroySingletonInstance, so each handler only fires while this instance is alive.
    /// </summary>
    public class QuestController : MonoBehaviourSingleton<QuestController>
    {
        public class Message
        {
            /// <summary>
            /// Sent by SpawnQuest with the quest owner and the caller's transaction, after the icon
            /// already exists.
            /// </summary>
            public class QuestSpawned : IMessage<Message.QuestSpawned, Player, SimpleTransaction> { }
        } // class Message

        /// <summary>
        /// Seconds to wait before the fade-in tween starts, when exploration ends on a quest tile.
        /// </summary>
        public float FadeInDelay = 0.5f;
        /// <summary>
        /// Seconds to wait before the fade-out tween starts, when a visible creature stands on a
        /// quest tile.
        /// </summary>
        public float FadeOutDelay = 0.0f;

        /// <summary>
        /// Holds at most one QuestIcon per quest; SpawnQuestVisual checks it before creating, and
        /// DespawnQuest removes the entry as it destroys the icon.
        /// </summary>
        private readonly List<QuestIcon> _questIconList = new List<QuestIcon>();

        /// <summary>
        /// Per clan, true once two or more players share that clan, so a hero portrait is needed to
        /// tell their quest markers apart.
        /// </summary>
        private Dictionary<ClanAsset, bool> _clanShouldUseHeroIcons;

        public FMODAudioEvent IconAppearAudio;
        public FMODAudioEvent QuestStartAudio;

        public Material FightIconMaterial;
        public Material WitsIconMaterial;
        public Material BodyIconMaterial;	//Rot icon; we're using enum for body because it's easier to convert stat to string, grr.
        public Material SpiritIconMaterial;

        //Fade-in values for quest icon.
        public TweenConfig QuestIconFadeInTweenConfig;
        /// <summary>
        /// Durations of these two configs are passed to the tweens, while the built _fadeInConfig
        /// and _fadeOutConfig carry the target colours.
        /// </summary>
        public TweenConfig QuestIconFadeOutTweenConfig;
        private GoTweenConfig _fadeInConfig;
        private GoTweenConfig _fadeOutConfig;

        private MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Horizontal gap, in local units, between neighbouring reward slots in
        /// SetupDefaultRewards.
        /// </summary>
        private const int _rewardSpacing = 50;

        public override void InitSingletonInstance ()
        {
            // Each handler is registered with the exact payload types the message sends; a
            // mismatched type list would not match the sent message.
            _messageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction> (OnQuestSpawned);
            _messageRegister.Add<QuestManager.Message.EncounterQuest, Quest> (OnQuestEncountered);
            _messageRegister.Add<QuestManager.Message.CompleteQuest, Quest> (OnQuestCompleted);
            _messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos> (OnScoutChangedForPos);
            _messageRegister.Add<QuestVision.Message.QuestVisionChanged, Creature, QuestVision> (OnQuestVisionChanged);
            _messageRegister.Add<StatusEffectList.Message.StatusEffectActiveStatusChanged, List<StatusEffect>, SimpleTransaction> (OnScoutedTilesStatusChanged);
            _messageRegister.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction> (OnExploreEnd);
            _messageRegister.Add<ExploreManager.Message.Abort, Hero> (OnExploreAborted);

            // The fade-in animates the material's "_Color" to opaque white and the fade-out to
            // fully transparent, so the same icon can be faded either way by swapping configs.
            _fadeInConfig = QuestIconFadeInTweenConfig.MakeGoTweenConfig ();
            _fadeInConfig.addTweenProperty (new MaterialColorTweenProperty (Color.white, "_Color", false));

            _fadeOutConfig = QuestIconFadeOutTweenConfig.MakeGoTweenConfig ();
            _fadeOutConfig.addTweenProperty (new MaterialColorTweenProperty (Color.clear, "_Color", false));
        } // InitSingletonInstance()

        /// <summary>
        /// Builds the clan table before any icon exists, so icons spawned here and later see the
        /// final shared-clan flags.
        /// </summary>
        void Start ()
        {
            // The first player of a clan adds false and any later player of the same clan flips it
            // to true; players in clans A, B, A give A true and B false.
            _clanShouldUseHeroIcons = new Dictionary<ClanAsset, bool> ();
            foreach (Player player in Game.Instance.Players)
            {
                ClanAsset playerClanAsset = GameDatabaseManager.Instance.GetClanAsset (player.Hero.ClanAssetId);

                if (_clanShouldUseHeroIcons.ContainsKey (playerClanAsset))
                {
                    _clanShouldUseHeroIcons [playerClanAsset] = true;
                } 
                else 
                {
                    _clanShouldUseHeroIcons.Add (playerClanAsset, false);
                }
            }

            // The local player's own active quest is always shown, without needing scouting or
            // quest vision.
            PlayerQuestData playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData (Game.Instance.LocalPlayer);
            Quest quest = playerQuestData.ActiveQuest;
            if (quest != null)
            {
                SpawnQuestVisual (quest);
            }

            // Then checks every other player's quest against the local hero's current scouting and
            // quest vision.
            UpdateQuestVision (Game.Instance.LocalPlayer.Hero, Pos.InvalidPos);
        } // Start()

        /// <summary>
        /// Stores the rumour journal text on the new quest, then re-checks visibility so a quest
        /// already covered by scouting or quest vision gets its icon at once.
        /// </summary>
        void OnQuestSpawned (Quest quest, SimpleTransaction transaction)
        {
            quest.SetRumourJournalText (GenerateRumourJournalText (quest));
            UpdateQuestVision (Game.Instance.LocalPlayer.Hero, Pos.InvalidPos);
        } // OnQuestSpawned()

        public override void DestroySingletonInstance ()
        {
            _messageRegister.Clear ();
        } // DestroySingletonInstance()

        /// <summary>
        /// Re-checks quest visibility for each tile covered by a scouting status that changed on
        /// the local hero; statuses on other creatures or of other types are skipped.
        /// </summary>
        void OnScoutedTilesStatusChanged (List<StatusEffect> statuses, SimpleTransaction transaction)
        {
            foreach (StatusEffect status in statuses)
            {
                if (status.AffectedCreature == null || status.AffectedCreature != Game.Instance.LocalPlayer.Hero)
                    continue;

                if (status.Type != StatusEffectType.ScoutedTiles)
                    continue;

                var scoutedPositions = status.ScoutedPositions (true);

                foreach (Pos scoutedPos in scoutedPositions)
                    OnScoutChangedForPos (Game.Instance.LocalPlayer.Hero, scoutedPos);
            }
        } // OnScoutedTilesStatusChanged()

        /// <summary>
        /// Ignores scout changes of any creature that is not the local player's hero, then
        /// re-checks only the quest on the changed tile.
        /// </summary>
        void OnScoutChangedForPos (Creature creature, Pos pos)
        {
            if (creature is Hero == false || creature != Game.Instance.LocalPlayer.Hero)
                return;

            UpdateQuestVision (creature as Hero, pos);
        } // OnScoutChangedForPos()

        /// <summary>
        /// Quest vision reveals every quest at once, so a change re-checks all remote quests rather
        /// than one tile.
        /// </summary>
        void OnQuestVisionChanged (Creature creature, QuestVision questVision)
        {
            Hero hero = creature as Hero;
            if (hero == null || hero != Game.Instance.LocalPlayer.Hero)
                return;

            UpdateQuestVision (hero, Pos.InvalidPos);
        }

        /// <summary>
        /// Shows or hides the icon of each remote player's active quest, depending on whether the
        /// hero has quest vision active or has scouted the quest's tile.
        /// </summary>
        void UpdateQuestVision (Hero hero, Pos checkPos)
        {
            // When this yields no tile the filter below is off and every remote quest is
            // re-checked; otherwise only the quest on that tile is.
            Tile checkTile = Game.Instance.TileManager.GetTile (checkPos);

            foreach (Player player in Game.Instance.Players)
            {
                // The local player's own quest is handled in Start and is never despawned here.
                if (player == Game.Instance.LocalPlayer)
                    continue;

                Quest quest = Game.Instance.QuestManager.GetPlayerQuestData (player).ActiveQuest;
                if (quest == null)
                    continue;

                if (checkTile != null && quest.Tile != checkTile)
                    continue;

                bool shouldSpawnQuest = hero.QuestVision.IsActive || hero.Scout.HasScoutedTile (quest.Tile.MapPos);
                if (shouldSpawnQuest)
                {
                    // Spawns only when no icon exists yet; SpawnQuestVisual also checks this, so
                    // repeated visibility updates add no duplicates.
                    if (_questIconList.Find (aq => aq.Quest == quest) == null)
                    {
                        SpawnQuestVisual (quest);
                    }
                }
                else
                {
                    // DespawnQuest does nothing if the quest has no icon, so hidden quests can be
                    // passed repeatedly.
                    DespawnQuest (quest);
                }
            }
        }

        /// <summary>
        /// Creates the icon, optionally plays the appear sound, then announces the spawn with the
        /// given transaction.
        /// </summary>
        public void SpawnQuest (Quest quest, bool playSound, SimpleTransaction questSpawnedTransaction = null)
        {
            SpawnQuestVisual (quest);

            if (playSound)
            {
                IconAppearAudio.PlayOneShot (1f);
            }

            // Send out the message that the quest spawned
            Message.QuestSpawned.Send (quest.Player, questSpawnedTransaction);

            // Sanity check to ensure the transaction was accepted.
            if (questSpawnedTransaction != null && questSpawnedTransaction.Accepted == false)
            {
                // If no listener accepted the transaction while handling QuestSpawned, it is
                // accepted and completed here so it does not stay open.
                questSpawnedTransaction.AcceptAndComplete ();
            }
        } // SpawnQuest()

        /// <summary>
        /// Maps the quest's test stat to the material shown on the stat icon; any other stat gives
        /// null.
        /// </summary>
        Material GetMaterialForStatType(CreatureStatsType statType)
        {
            switch (statType)
            {
                case CreatureStatsType.Fight:
                    return FightIconMaterial;
                case CreatureStatsType.Wits:
                    return WitsIconMaterial;
                case CreatureStatsType.Body:
                    return BodyIconMaterial;
                case CreatureStatsType.Spirit:
                    return SpiritIconMaterial;
                default:
                    return null;
            }
        } // GetMaterialForStatType()

        /// <summary>
        /// Instantiates the owner's clan quest marker at the quest tile and sets up its stat icon,
        /// hero portrait, glow and click forwarding, then records it in _questIconList.
        /// </summary>
        private void SpawnQuestVisual (Quest quest)
        {
            QuestIcon existingQuestInfo = _questIconList.Find (aq => aq.Quest == quest);
            if (existingQuestInfo != null)
                return;

            QuestIcon questIcon = new QuestIcon ();
            questIcon.Quest = quest;

            // The world position is added to the prefab's own position, so the prefab's stored
            // position acts as an offset above the tile.
            Vector3 worldPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos (quest.Tile.MapPos);
            Hero playerHero = quest.Player.Hero;
            ClanAsset playerClanAsset = GameDatabaseManager.Instance.GetClanAsset (playerHero.ClanAssetId);

            questIcon.Icon = (GameObject)GameObject.Instantiate (playerClanAsset.QuestMarkerPrefab);
            questIcon.Icon.transform.position += worldPos;
            // Scale is copied from the prefab asset itself rather than left to instantiation.
            questIcon.Icon.transform.localScale = playerClanAsset.QuestMarkerPrefab.transform.localScale;

            // The stat icon is shown with the test stat's material only when the quest has a test
            // stat; otherwise it is hidden.
            GameObject statTestIconBillboard = questIcon.Icon.transform.FindChild("QuestIconPrefab").FindChild("StatIcon").gameObject;
            if (quest.QuestInfo.TestStat != CreatureStatsType.None)
            {
                statTestIconBillboard.GetComponent<MeshRenderer>().material = GetMaterialForStatType(quest.QuestInfo.TestStat);
                statTestIconBillboard.SetActive(true);
            }
            else
            {
                statTestIconBillboard.SetActive(false);
            }

            // The hero portrait starts hidden and is turned on only for clans marked as shared in
            // Start; a clan missing from the table counts as not shared.
            GameObject heroIconBillboard = questIcon.Icon.transform.FindChild("QuestIconPrefab").FindChild("HeroIcon").gameObject;
            heroIconBillboard.SetActive(false);
            if (_clanShouldUseHeroIcons.ContainsKey(playerClanAsset) && _clanShouldUseHeroIcons[playerClanAsset])
            {
                HeroAsset playerHeroAsset = GameDatabaseManager.Instance.GetHeroAsset (playerHero.AssetId);
                heroIconBillboard.GetComponent<MeshRenderer>().material = playerHeroAsset.QuestIconHeroMaterial;
                heroIconBillboard.SetActive (true);
            }

            // Turn off local player quest hex glow for remote players
            if (Game.Instance.IsLocalPlayer (quest.Player.Id) == false)
            {
                // Only the local player's own marker keeps its hex glow; markers of other players
                // lose that child.
                Transform glow = questIcon.Icon.transform.Find ("QuestHexGlow");
                GameObject.Destroy (glow.gameObject);
            }

            UIForwardEventsExt forwardEventsExt = questIcon.Icon.GetComponentInChildren<UIForwardEventsExt> ();
            if (forwardEventsExt != null)
            {
                // Pointer events on the marker are passed on to the tile's controller, so clicking
                // the icon acts like clicking its tile.
                forwardEventsExt.target = MonoBehaviourSingleton<MapController>.Instance.GetTileController (quest.Tile.MapPos).gameObject;
            }

            _questIconList.Add (questIcon);
        } // SpawnQuestVisual()

        /// <summary>
        /// Destroys the quest's icon and drops its entry; a quest without an icon is ignored.
        /// </summary>
        void DespawnQuest (Quest quest)
        {
            QuestIcon existingQuestInfo = _questIconList.Find (aq => aq.Quest == quest);
            if (existingQuestInfo == null)
                return;

            GameObject.Destroy (existingQuestInfo.Icon);
            _questIconList.Remove (existingQuestInfo);
        } // DespawnQuest()

        /// <summary>
        /// Stores the encounter journal text for every quest, and plays the quest start sound only
        /// when the encountering quest belongs to the local player.
        /// </summary>
        public void OnQuestEncountered (Quest quest)
        {
            quest.SetEncounterJournalText (GenerateEncounterJournalText (quest));

            if (quest.Player == Game.Instance.LocalPlayer)
            {
                QuestStartAudio.PlayOneShot (1f);
            }
        }

        /// <summary>
        /// Stores the outcome journal text, which needs quest.Outcome to be set, then removes the
        /// icon.
        /// </summary>
        public void OnQuestCompleted (Quest quest)
        {
            quest.SetOutcomeJournalText (GenerateOutcomeJournalText (quest));
            DespawnQuest (quest); 
        }

        private string GenerateRumourJournalText(Quest quest)
        {
            return SubQuestWildcards (quest.QuestInfo.JournalRumourText, quest);
        } // GenerateRumourJournalText()

        private string GenerateEncounterJournalText(Quest quest)
        {   
            return SubQuestWildcards (quest.QuestInfo.JournalEncounterText, quest);
        } // GenerateEncounterJournalText()

        private string GenerateOutcomeJournalText( Quest quest )
        {
            return SubQuestWildcards (quest.Outcome.JournalText, quest);
        } // GenerateOutcomeJournalText()

        public string GenerateOutcomeText( Quest quest )
        {
            return SubQuestWildcards (quest.Outcome.OutcomeText, quest);
        }

        public string GenerateEncounterText( Quest quest )
        {
            return SubQuestWildcards (quest.QuestInfo.EncounterText, quest);
        } // GenerateEncounterText()

        /// <summary>
        /// Turns a string-table key into display text for a quest; a key that is not found becomes
        /// an empty string before the placeholders are filled.
        /// </summary>
        public static string SubQuestWildcards (string baseText, Quest quest)
        {
            HeroAsset userHeroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset (quest.Player.Hero.AssetId);
            if (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText (baseText, out baseText))
                baseText = String.Empty;

            baseText = MonoBehaviourSingleton<StringTable>.Instance.GetText (baseText);
            // Fills the hero name, the quest tile's name and the test reward; the reward uses the
            // plain form without link markup, since shouldUnderline is false.
            baseText = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacements (baseText,
                StringTable.ReplacementKey.hero_name, userHeroAsset.LocalizedName,
                StringTable.ReplacementKey.quest_tile, MapController.Instance.GetTileName (quest.Tile),
                StringTable.ReplacementKey.test_reward, GetBonusString (quest.QuestInfo, quest.TestRewardCardInstanceId, false));

            // Picks the hero-gender variants marked HEROGENDER in the text, after the other
            // placeholders are filled.
            baseText = MonoBehaviourSingleton<StringTable>.Instance.FormatGender (baseText, quest.Player.Hero.HeroConfig.Gender, "HEROGENDER");

            return baseText;
        } // SubQuestWildcards()

        /// <summary>
        /// Same placeholder filling as SubQuestWildcards, but for a rumour: the hero comes from the
        /// caller rather than a quest owner, and the tile and reward card come from the rumour.
        /// </summary>
        public static string SubRumourWildcards (string baseText, Hero hero, Rumour rumour)
        {
            HeroAsset userHeroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset (hero.AssetId);

            baseText = MonoBehaviourSingleton<StringTable>.Instance.GetText (baseText);
            baseText = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacements (baseText,
                StringTable.ReplacementKey.hero_name, userHeroAsset.LocalizedName,
                StringTable.ReplacementKey.quest_tile, MapController.Instance.GetTileName (rumour.Tile),
                StringTable.ReplacementKey.test_reward, GetBonusString (rumour.QuestInfo, rumour.RewardCardInstanceId, false));

            baseText = MonoBehaviourSingleton<StringTable>.Instance.FormatGender (baseText, hero.HeroConfig.Gender, "HEROGENDER");

            return baseText;
        } // SubRumourWildcards()

        /// <summary>
        /// Describes a quest's test reward; with shouldUnderline the card and Rot forms are built
        /// by GetRewardString with link markup, and without it they are plain text for use inside
        /// sentences.
        /// </summary>
        public static string GetBonusString( QuestInfo questInfo, InstanceId rewardCardInstanceId, bool shouldUnderline = true )
        {
            QuestRewardInfo testReward = questInfo.TestReward;
            if (testReward.Type == QuestRewardType.RandomCard || testReward.Type == QuestRewardType.SpecificCard)
            {
                if (shouldUnderline)
                {
                    return GetRewardString (questInfo.TestReward, rewardCardInstanceId);
                }
                else
                {
                    // The plain card form is the card's localised name; if the instance id matches
                    // no card, an error is logged and null is returned.
                    Card card = Game.Instance.DeckManager.GetCardByInstanceId (rewardCardInstanceId);
                    if (card != null)
                    {
                        CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset (card.AssetId);
                        return cardAsset.LocalizedName;
                    }
                    else
                    {
                        Log.Error ("Could not find card with instanceId: {0}", rewardCardInstanceId);
                        return null;
                    }
                }
            }
            else if (testReward.Type == QuestRewardType.Stat)
            {
                if (testReward.StatType == CreatureStatsType.SpiritStones)
                {
                    if (shouldUnderline)
                    {
                        return string.Format ("[url=\"spiritstone://\"][u]{0}[/u][/url]", StringTable.Strings.STAT_SPIRITSTONE_SINGULAR);
                    }
                    else
                    {
                        return StringTable.Strings.STAT_SPIRITSTONE_SINGULAR;
                    }
                }
                else if (testReward.StatType == CreatureStatsType.Rot)
                {
                    if (shouldUnderline)
                    {
                        return GetRewardString (testReward, rewardCardInstanceId);
                    }
                    else
                    {
                        // Plain Rot form: StatValue 2 gives "+2 " and the localised stat name,
                        // while -1 gives "-1 " with no plus.
                        return string.Format ("{0}{1} {2}",
                            (testReward.StatValue > 0.0f) ? "+" : string.Empty,
                            testReward.StatValue,
                            testReward.StatType.ToLocalizedString ());
                    }
                }
                else
                {
                    // Any other stat type logs an assertion and falls through to the empty string
                    // below.
                    Log.Assert (false, "Invalid Test Reward StatType: {0}", testReward.StatType);
                }
            }
            else if (testReward.Type == QuestRewardType.PalaceEntry)
            {
                return StringTable.Strings.QUEST_REWARD_PALACE_ENTRY;
            }
            else if (testReward.Type == QuestRewardType.FullHeal)
            {
                return StringTable.Strings.QUEST_REWARD_FULL_HEAL;
            }

            // Reward types without a branch above, and stat rewards reaching here, give an empty
            // string.
            return string.Empty;
        }

        /// <summary>
        /// Builds the reward text shown on cards and labels; any reward that cannot be described
        /// gives an empty string, with a warning for null or missing card data.
        /// </summary>
        public static string GetRewardString (QuestRewardInfo reward, InstanceId rewardCardInstanceId)
        {
            // To avoid null exceptions
            if (reward == null)
            {
                Log.Warn ("Quest was passed a null reward.");
                return string.Empty;
            }

            String rewardString = string.Empty;

            switch (reward.Type)
            {
                case QuestRewardType.Stat:
                    // Zero gets a plus here, since the test is >= 0: StatValue 0 gives "+0 " and
                    // the stat name, and 3 gives "+3 ".
                    rewardString = string.Format ("{0}{1} {2}",
                        (reward.StatValue >= 0.0f) ? "+" : string.Empty,
                        reward.StatValue,
                        reward.StatType.ToLocalizedString ());
                    break;
                case QuestRewardType.RandomCard:
                case QuestRewardType.SpecificCard:
                    // -1 marks a reward with no card instance yet, so the card is not looked up
                    // and the string stays empty.
                    if (rewardCardInstanceId != -1)
                    {
                        Card card = Game.Instance.DeckManager.GetCardByInstanceId (rewardCardInstanceId);
                        if (card != null)
                        {
                            CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset (card.AssetId);
                            rewardString = string.Format ("[url=\"card://{0}\"][u]{1}[/u][/url]", card.AssetIdString, cardAsset.LocalizedName);
                        }
                        else
                        {
                            Log.Warn (LogTag.Quest, "Quest could not find a card with instanceId {0}.", rewardCardInstanceId);
                        }
                    }
                    else
                    {
                        Log.Warn (LogTag.Quest, "Quest has no CardInstanceId on its reward.");
                    }
                    break;
                case QuestRewardType.PalaceEntry:
                    return StringTable.Strings.QUEST_REWARD_PALACE_ENTRY;
                case QuestRewardType.FullHeal:
                    return StringTable.Strings.QUEST_REWARD_FULL_HEAL;
                case QuestRewardType.LoadoutItem:
                    // A loadout item returns its name's string-table text; if the asset is not
                    // found the switch breaks and the empty string is returned.
                    LoadoutItemAsset itemAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset (reward.LoadoutItemAssetId);
                    if (itemAsset != null)
                    {
                        return MonoBehaviourSingleton<StringTable>.Instance.GetText (itemAsset.LocalizedName);
                    }
                    break;
            }

            return rewardString;
        } // GetRewardString()

        /// <summary>
        /// Fills a rumour card from the rumour's quest data: bonus sprite and label, title, default
        /// reward slots, optional test stat label and sprite, and description.
        /// </summary>
        public void PopulateQuestRumourCardFields( QuestRumourCard rumourCard, Rumour rumour, Hero hero )
        {
            rumourCard.BonusSprite.spriteName = GetBonusSpriteName( rumour.QuestInfo );
            rumourCard.Title.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(rumour.QuestInfo.Title);
            SetupDefaultRewards (rumour.QuestInfo, rumourCard.Rewards);
            // The spaces around the bonus text pad the label, and the underlined form is used so
            // card rewards become links.
            rumourCard.BonusLabel.text = string.Format (" {0} ", GetBonusString (rumour.QuestInfo, rumour.RewardCardInstanceId));

            if( rumourCard.StatTestLabel != null )
                rumourCard.StatTestLabel.text = GetTestStatString( rumour.QuestInfo );
            
            if( rumourCard.StatTestSprite != null )
                rumourCard.StatTestSprite.spriteName = GetStatTestSpriteName( rumour.QuestInfo );

            rumourCard.RumourDescription = GenerateRumourText( rumour, hero );

            // set the bonus reward label text color to match the reward type
            rumourCard.IsCardReward = rumour.QuestInfo.TestReward.Type == QuestRewardType.RandomCard ||
                                         rumour.QuestInfo.TestReward.Type == QuestRewardType.SpecificCard;
        } // PopulateQuestRumourCardFields()

        public string GenerateRumourText (Rumour rumour, Hero hero)
        {
            return SubRumourWildcards (rumour.QuestInfo.RumourText, hero, rumour);
        } // GenerateRumourText()

        /// <summary>
        /// Shows up to rewardObjects.Length default rewards for the quest or the given action,
        /// centred on x, and hides the unused slots.
        /// </summary>
        public void SetupDefaultRewards (QuestInfo questInfo, GameObject[] rewardObjects, QuestAction action = null)
        {
            List<QuestRewardInfo> rewards = questInfo.GetDefaultRewards (action);
            int rewardCount = Math.Min (rewards.Count, rewardObjects.Length);

            // We center all the rewards along the x-axis. This "start" points to the left most reward. 
            float start = ((1 - rewardCount) * 0.5f) * _rewardSpacing;
            for (int i = 0; i < rewardObjects.Length; i++)
            {
                GameObject rewardObject = rewardObjects[i];

                if (i < rewardCount)
                {
                    rewardObject.SetActive (true);
                    float offset = start + (_rewardSpacing * i);
                    // Only x changes, so each slot keeps its authored y and z.
                    rewardObject.transform.localPosition = rewardObject.transform.localPosition.WithX (offset);

                    QuestRewardInfo rewardInfo = rewards.ElementAtOrDefault (i);
                    // Only stat rewards get a number and icon here; other reward types keep the
                    // slot's existing contents.
                    if (rewardInfo != null && rewardInfo.Type == QuestRewardType.Stat)
                    {
                        // Takes the first label and first sprite under the slot, including
                        // inactive ones; a value of 2 shows "+2", while 0 and negatives show as
                        // is.
                        UILabel label = rewardObject.GetComponentsInChildren<UILabel> (true) [0];
                        label.text = string.Format (rewardInfo.StatValue > 0 ? "+{0}" : "{0}", rewardInfo.StatValue);

                        UISprite icon = rewardObject.GetComponentsInChildren<UISprite> (true) [0];
                        icon.spriteName = GetRewardSpriteName (rewardInfo.StatType);
                        icon.MakePixelPerfect ();
                    }
                }
                else
                {
                    rewardObject.SetActive (false);
                }
            }
        } // SetupDefaultRewards()

        /// <summary>
        /// Body rewards use "sym_maxbody"; any other stat uses "sym_" plus its lowercased enum
        /// name, so Wits becomes "sym_wits".
        /// </summary>
        private string GetRewardSpriteName (CreatureStatsType statsType)
        {
            switch (statsType) {
            case CreatureStatsType.Body:
                return "sym_maxbody";
            default:
                return string.Format ("sym_{0}", statsType.ToString().ToLower());
            }
        } // GetRewardSpriteName()

        /// <summary>
        /// Picks the bonus icon from the test reward: spirit stones, Rot, follower or treasure
        /// cards, or palace entry; anything else gives an empty name.
        /// </summary>
        private string GetBonusSpriteName( QuestInfo questInfo )
        {
            QuestRewardInfo reward = questInfo.TestReward;
            if (reward.Type == QuestRewardType.Stat)
            {
                if (reward.StatType == CreatureStatsType.SpiritStones)
                    return "Rumour_Stone";
                else if (reward.StatType == CreatureStatsType.Rot)
                    return "Overhead_Rot";
            }
            else if (reward.Type == QuestRewardType.RandomCard)
            {
                if( reward.CardType == CardType.Follower )
                {
                    return "Rumour_Follower";
                }
                else if( reward.CardType == CardType.Treasure )
                {
                    return "Rumour_Treasure";
                }
            }
            else if (reward.Type == QuestRewardType.SpecificCard)
            {
                // Specific card rewards are looked up by asset id to learn whether the card is a
                // follower or a treasure.
                Card card = EngineDataManager.Instance.GetCard( reward.CardAssetId );

                if( card.Type == CardType.Follower )
                {
                    return "Rumour_Follower";
                }
                else if( card.Type == CardType.Treasure )
                {
                    return "Rumour_Treasure";
                }
            }
            else if( reward.Type == QuestRewardType.PalaceEntry )
            {
                return "ITMKey_Treasure";
            }

            return string.Empty;
        } // GetBonusSpriteName()

        /// <summary>
        /// Returns the localised test stat followed by the quest-test word, or an empty string when
        /// the quest has no test stat.
        /// </summary>
        private string GetTestStatString( QuestInfo questInfo )
        {
            if (questInfo.TestStat != CreatureStatsType.None)
            {
                return string.Format ("{0} {1}", questInfo.TestStat.ToLocalizedString(), StringTable.Strings.QUEST_TEST);
            }

            return string.Empty;
        } // GetTestStatString()

        /// <summary>
        /// Returns the HUD sprite for the four testable stats, and an empty name for anything else.
        /// </summary>
        private string GetStatTestSpriteName( QuestInfo questInfo )
        {
            switch( questInfo.TestStat )
            {
                case CreatureStatsType.Fight:
                return "HUD_Fighting";
                case CreatureStatsType.Wits:
                return "HUD_Wits";
                case CreatureStatsType.Spirit:
                return "HUD_Spirit";
                case CreatureStatsType.Body:
                return "HUD_Body";
                default:
                return string.Empty;
            }
        } // GetStatTestSpriteName()

        /// <summary>
        /// Fills a test action card with the challenge text, bonus, risk reward, stat sprite and
        /// odds, then the fields shared by all action cards.
        /// </summary>
        public void PopulateQuestTestActionCardFields( QuestTestActionCard actionCard, QuestAction action, Quest quest )
        {
            actionCard.BonusSprite.spriteName = GetBonusSpriteName( quest.QuestInfo );
            actionCard.StatTestLabel.text = GetChallengeString( quest.QuestInfo );
            actionCard.BonusLabel.text = string.Format (" {0} ", GetBonusString (quest.QuestInfo, quest.TestRewardCardInstanceId));
            actionCard.RiskLabel.text = GetDefaultOutcomeRewardString( action );
            actionCard.StatTestSprite.spriteName = GetStatTestSpriteName( quest.QuestInfo );
            // The odds come from the quest owner's hero, not from the local player.
            actionCard.StatTestOddsLabel.text = GetStatTestOdds( quest.QuestInfo.TestStat, quest.Player.Hero );

            PopulateQuestActionCardFields( actionCard, action, quest );
        } // PopulateQuestTestActionCardFields()

        /// <summary>
        /// Fills an unlockable action card with its prerequisite sprite and default outcome reward,
        /// then the shared action card fields.
        /// </summary>
        public void PopulateQuestUnlockableActionCardFields( QuestUnlockableActionCard actionCard, QuestAction action, Quest quest )
        {
            actionCard.SetPrerequisiteSprite( action, quest.Player.Hero, quest.QuestInfo );
            actionCard.BonusLabel.text = GetDefaultOutcomeRewardString( action );

            PopulateQuestActionCardFields( actionCard, action, quest );
        } // PopulateQuestUnlockableActionCardFields()

        /// <summary>
        /// Shared by both action card kinds: the action text with quest placeholders filled, and
        /// the default rewards for this action.
        /// </summary>
        public void PopulateQuestActionCardFields( QuestActionCard actionCard, QuestAction action, Quest quest )
        {
            actionCard.Description.text = GenerateActionText( action, quest );
            SetupDefaultRewards (quest.QuestInfo, actionCard.Rewards, action);
        }

        public string GenerateActionText (QuestAction action, Quest quest)
        {
            return SubQuestWildcards (action.ActionText, quest);  
        } // GenerateActionText()

        public string GetChallengeString( QuestInfo questInfo )
        {
            // The whole challenge string is uppercased, including the localised stat name.
            return string.Format( "{0} {1}", questInfo.TestStat.ToLocalizedString(), StringTable.Strings.QUEST_CHALLENGE ).ToUpper();
        } // GetChallengeString()

        /// <summary>
        /// Describes the extra reward of the action's default outcome, using that outcome's own
        /// card instance id.
        /// </summary>
        public string GetDefaultOutcomeRewardString( QuestAction action )
        {
            QuestRewardInfo questReward = action.DefaultOutcome.AdditionalReward;
            return GetRewardString (questReward, action.DefaultOutcome.AdditionalRewardCardInstanceId);
        } // GetDefaultOutcomeRewardString()

        /// <summary>
        /// Turns the hero's stat into a percentage by appending a zero; values are clamped to
        /// 0..10, so 7 gives "70%", 12 gives "100%" and 0 or less gives "0%".
        /// </summary>
        public string GetStatTestOdds( CreatureStatsType testStat, Hero hero )
        {
            string oddsText = "0%";

            // clamp stat and refine what our percentage needs to look like
            int heroStatValue = Math.Max (0, Mathf.Min (hero.CreatureStats.GetStat (testStat), 10));

            if (heroStatValue > 0)
            {
                oddsText = string.Format ("{0}{1}", heroStatValue, oddsText);
            }

            return oddsText;
        } // GetStatTestOdds()

        #region Sight Range

        /// <summary>
        /// Fades out the icon of a visible quest on the tile where a creature stands; the local
        /// hero always counts, other creatures only when the local player can see them.
        /// </summary>
        public void CheckForVisibleQuestAtCreaturePosition(Creature creature)
        {
            // Filtering out creatures and passing through the hero.
            if (creature.Equals(Game.Instance.LocalPlayer.Hero) == false)
            {
                if (creature.IsVisibleToLocalPlayer(false) == false)
                    return;
            }

            Tile currentTile = Game.Instance.TileManager.GetTile(creature.MapPos);
            Quest questOnTile = CheckForQuestAtTile(currentTile);

            // If we have a quest that is visible to the local player, remove it. Otherwise ignore it.
            if( questOnTile != null && IsQuestVisibleToLocalPlayer(questOnTile) == true)
            {
                QuestIcon questIcon = _questIconList.Find( aq => aq.Quest == questOnTile );
                // Uses FadeOutDelay and the fade-out duration; if the quest has no icon, Find
                // returns null and the animation step does nothing.
                AnimateQuestIconVisibility( questIcon, FadeOutDelay, QuestIconFadeOutTweenConfig.Duration, _fadeOutConfig );
            }
        }   // CheckForVisibleQuestAtCreaturePosition()

        /// <summary>
        /// An ended exploration restores the quest icon the same way an aborted one does.
        /// </summary>
        void OnExploreEnd (Hero hero, ExploreResolution resolution, Card card, SimpleTransaction transaction)
        {
            OnExploreAborted (hero);
        } // OnExploreEnd()

        /// <summary>
        /// Fades the quest icon on the hero's tile back in after exploration, undoing the fade-out
        /// from CheckForVisibleQuestAtCreaturePosition.
        /// </summary>
        void OnExploreAborted (Hero hero)
        {
            Tile endingTile = Game.Instance.TileManager.GetTile(hero.MapPos);
            Quest questOnTile = CheckForQuestAtTile(endingTile);

            if( questOnTile != null && IsQuestVisibleToLocalPlayer(questOnTile) == true)
            {
                QuestIcon questIcon = _questIconList.Find( aq => aq.Quest == questOnTile );
                AnimateQuestIconVisibility( questIcon, FadeInDelay, QuestIconFadeInTweenConfig.Duration, _fadeInConfig );
            }
        } // OnExploreAborted()

        /// <summary>
        /// Returns the first clan quest found on the tile while checking each hero in turn, or null
        /// when no hero has one there.
        /// </summary>
        Quest CheckForQuestAtTile(Tile tile)
        {
            Quest quest = null;
            foreach (Hero hero in Game.Instance.Heroes)
            {
                quest = Game.Instance.QuestManager.CheckTileForClanQuest (tile, hero);
                if (quest != null)
                    break;
            }
            return quest;
        } // CheckForQuestAtTile()

        /// <summary>
        /// A quest counts as visible when it belongs to the local player, or when the local hero's
        /// scouting is active and covers the quest's tile.
        /// </summary>
        bool IsQuestVisibleToLocalPlayer(Quest quest)
        {
            Hero hero = Game.Instance.LocalPlayer.Hero;

            if (quest.Player.Equals(Game.Instance.LocalPlayer) || (hero.Scout.IsActive && hero.Scout.HasScoutedTile(quest.Tile.MapPos)))
                return true;

            return false;
        } // IsQuestVisibleToLocalPlayer()

        /// <summary>
        /// Runs the same fade on the marker's first child mesh, the stat icon, and the hero
        /// portrait when the clan is shared; a null icon is ignored.
        /// </summary>
        void AnimateQuestIconVisibility( QuestIcon questIcon, float delay, float duration, GoTweenConfig tweenConfig )
        {
            if (questIcon == null)
            {
                return;
            }
                
            MeshRenderer meshRenderer = questIcon.Icon.GetComponentInChildren<MeshRenderer>();
            StartTween (meshRenderer, delay, duration, tweenConfig);

            GameObject statTestIconBillboard = questIcon.Icon.transform.FindChild("QuestIconPrefab").FindChild("StatIcon").gameObject;
            StartTween (statTestIconBillboard.GetComponent<MeshRenderer>(), delay, duration, tweenConfig);

            // Retrieve the target bool from the dictionary.
            ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(questIcon.Quest.Player.Hero.ClanAssetId);
            if (_clanShouldUseHeroIcons.ContainsKey (clanAsset) && _clanShouldUseHeroIcons[clanAsset])
            {
                GameObject heroIconBillboard = questIcon.Icon.transform.FindChild("QuestIconPrefab").FindChild ("HeroIcon").gameObject;
                StartTween (heroIconBillboard.GetComponent<MeshRenderer> (), delay, duration, tweenConfig);
            }
        } // AnimateQuestIconVisibility()

        /// <summary>
        /// Killing earlier tweens on the target first keeps a fade-in and a fade-out from running
        /// on the same material at once.
        /// </summary>
        void StartTween(object target, float delay, float duration, GoTweenConfig tweenConfig)
        {
            // Stop any previous tweens
            Go.killAllTweensWithTarget(target);

            GoTweenFlow tweenFlow = new GoTweenFlow ();
            tweenFlow.autoRemoveOnComplete = true;

            // Inserting at the delay makes the flow wait that many seconds before the colour tween
            // starts, and the flow removes itself once finished.
            tweenFlow.insert(delay, Go.to(target, duration, tweenConfig));
            tweenFlow.play ();
        } // StartTween()

        #endregion
    } // class QuestController
} // namespace
