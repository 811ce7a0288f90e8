/*
 * Holds the tuning numbers an AI hero plays by: card-draw weights, preferred and banned card
 * lists, meta-strategy weights and many scoring bonuses and penalties, all exposed to the Unity
 * inspector. The copy constructor rebuilds every field of this class from another instance.
 * ApplyTraits then shifts numeric fields up or down by fixed amounts for each trait bit it is
 * given. Because it mutates in place and only adds deltas, applying the same traits twice stacks
 * them, and calling it again with add set to false subtracts the same amounts. The RotLover trait
 * instead edits the given player's do-not-use cards.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class AIConfig : EngineData
    {
        /// <summary>
        /// Bit flags read by ApplyTraits one bit at a time; setting this field alone changes no
        /// other value until ApplyTraits is called with it.
        /// </summary>
        [Header("Hero Specific Traits")]
        [EnumMask]
        public AITrait Traits;

        #region Something to Mod

        /// <summary>
        /// Range only limits the inspector slider, so trait changes can push these past 1.0 at
        /// runtime, e.g. SpellCards takes DrawSpellChance from 1.0 to 1.25.
        /// </summary>
        [Header("Card Draw Chance (self normalising)")]
        [Range(0.0f, 1.0f)]
        public float DrawItemChance = 1.0f;
        [Range(0.0f, 1.0f)]
        public float DrawSpellChance = 1.0f;
        [Range(0.0f, 1.0f)]
        public float DrawTrickeryChance = 1.0f;

        [Header("Preferred/Do Not Use Cards")]
        public UniqueCardList PreferredItemCards = new UniqueCardList(CardType.Item);
        public UniqueCardList PreferredSpellCards = new UniqueCardList(CardType.Spell);
        public UniqueCardList PreferredTrickeryCards = new UniqueCardList(CardType.Trickery);
        public UniqueCardList PreferredFollowerCards = new UniqueCardList(CardType.Follower);
        /// <summary>
        /// Lets serialized data stored under the name PreferredRelicCards load into this field;
        /// DoNotUseTreasureCards below works the same way.
        /// </summary>
        [FormerlySerializedAs("PreferredRelicCards")]
        public UniqueCardList PreferredTreasureCards = new UniqueCardList(CardType.Treasure);

        public UniqueCardList DoNotUseItemCards = new UniqueCardList(CardType.Item);
        public UniqueCardList DoNotUseSpellCards = new UniqueCardList(CardType.Spell);
        public UniqueCardList DoNotUseTrickeryCards = new UniqueCardList(CardType.Trickery);
        public UniqueCardList DoNotUseFollowerCards = new UniqueCardList(CardType.Follower);
        [FormerlySerializedAs("DoNotUseRelicCards")]
        public UniqueCardList DoNotUseTreasureCards = new UniqueCardList(CardType.Treasure);

        [Header("AI MetaStrategy Weightings")]
        [Range(0.0f, 1.0f)]
        public float MetaPrestigeWeight = 1.0f;
        [Range(0.0f, 1.0f)]
        public float MetaRotWeight = 1.0f;
        [Range(0.0f, 1.0f)]
        public float MetaSpiritWeight = 1.0f;
        [Range(0.0f, 1.0f)]
        public float MetaAssassinWeight = 1.0f;
        #endregion

        #region Very Internal

        [Header("Internal Values")]
        public int MaxEncountersPerTurn = 3;
        public int MaxDistance = 2;
        public float DistanceHeuristicCloseWeight = 0.7f;
        public float DistanceHeuristicFarWeight = 0.2f;

        public int DefaultMaxActionPoints = 3;
        public int DefaultTurnsPlannedCount = 2;
        public float ChangeToUsePerilDivider = 12.0f;
        public float HealthMod = 0.3f;
        public float StealthMoveBonus = 0.04f;
        public float ExploreBonus = 0.3f;
        public float ExploreNightBonus = 0.0f;
        public float KingsPalaceBonus = -100.0f;
        public float KingsPalaceNorthAttackBonus = 0.0f;
        public float KingsPalaceEastAttackBonus = 0.0f;
        public float KingsPalaceSouthAttackBonus = 0.0f;
        public float KingsPalaceWestAttackBonus = 0.0f;

        /// <summary>
        /// SettlementHunter adds 0.6 here, giving 0.9 + 0.6 = 1.5.
        /// </summary>
        public float SettlementBonus = 0.9f;
        public float PerilBonus = -0.03f;
        /// <summary>
        /// HeroHunter adds 0.2 and AvoidHeroes subtracts 0.2, with AgressivenessBonusMult moved by
        /// +1 and -1, so a hero given both traits ends back at 0.0 and 1.5.
        /// </summary>
        public float Agressiveness = 0.0f;
        public float AgressivenessBonusMult = 1.5f;
        public float FearBonusMult = 1.5f;
        public int LowHealthFightThreshold = 1;
        public float LowHealthFightBonus = -1.0f;
        public float BaneBonus = 0.0f;
        public float KingsGuardBonus = 0.0f;
        public float KingsGuardBountyBonus = 2.0f;
        public float UnspentAPPenalty = 0.6f;
        public float RepeatVisitBonus = -0.02f;
        public float StoneCircleHasSpiritStoneBonus = 1.0f;
        public float StoneCircleNightBonus = 0.55f;
        public float NearbyGoldStealerPenalty = 0.55f;

        /// <summary>
        /// Revenge lowers this by 0.2 to 0.3, and Helpful lowers Forgetfulness by 0.2 to 0.3.
        /// </summary>
        public float Forgiveness = 0.5f;
        public float Forgetfulness = 0.5f;

        public float PalaceRelationBonus = 1.5f;
        public float BeneficialCardRelationBonus = 0.8f;
        public float CooperativeCardRelationBonus = 5.0f;
        public float HarmfulCardRelationBonus = 0.8f;
        public float SettlementRelationBonus = 0.8f;
        public float KillRelationBonus = 1.0f;
        public float PrestigeLeaderPenalty = 0.2f;
        public float BountyAttractiveness = 0.5f;
        public float BountyFear = -0.5f;
        /// <summary>
        /// CardPlayPlanner treats a target as friendly only when its relation score is above this
        /// value; the Helpful trait subtracts 1, dropping it to 0 so more targets count as
        /// friendly.
        /// </summary>
        public float BeneficialCardThreshold = 1.0f;

        /// <summary>
        /// QuestHunter adds 1.5 here, giving 3.5.
        /// </summary>
        public float MetaGoalBonus = 2.0f;
        public float MetaGoalFalloff = 3.0f;
        public float BadFightAura = 0.1f;

        #endregion

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="other">other instance of AIConfig to be copied</param>
        public AIConfig(AIConfig other) : base(other)
        {
            // Every field declared in this class is reassigned from other; a field added to the
            // class but not listed here keeps its initializer value in the copy.
            DrawItemChance = other.DrawItemChance;
            DrawSpellChance = other.DrawSpellChance;
            DrawTrickeryChance = other.DrawTrickeryChance;

            // Each list is rebuilt through the UniqueCardList constructor, so the copy holds its
            // own list objects rather than the same references as other.
            PreferredItemCards = new UniqueCardList(other.PreferredItemCards);
            PreferredSpellCards = new UniqueCardList(other.PreferredSpellCards);
            PreferredTrickeryCards = new UniqueCardList(other.PreferredTrickeryCards);
            PreferredTreasureCards = new UniqueCardList(other.PreferredTreasureCards);
            PreferredFollowerCards = new UniqueCardList(other.PreferredFollowerCards);

            DoNotUseItemCards = new UniqueCardList(other.DoNotUseItemCards);
            DoNotUseSpellCards = new UniqueCardList(other.DoNotUseSpellCards);
            DoNotUseTrickeryCards = new UniqueCardList(other.DoNotUseTrickeryCards);
            DoNotUseTreasureCards = new UniqueCardList(other.DoNotUseTreasureCards);
            DoNotUseFollowerCards = new UniqueCardList(other.DoNotUseFollowerCards);

            // Traits is copied as a plain value without calling ApplyTraits, so the copied numbers
            // already carry whatever trait adjustments other had.
            Traits = other.Traits;

            MetaPrestigeWeight = other.MetaPrestigeWeight;
            MetaRotWeight = other.MetaRotWeight;
            MetaSpiritWeight = other.MetaSpiritWeight;
            MetaAssassinWeight = other.MetaAssassinWeight;

            MaxEncountersPerTurn = other.MaxEncountersPerTurn;
            MaxDistance = other.MaxDistance;
            DistanceHeuristicCloseWeight = other.DistanceHeuristicCloseWeight;
            DistanceHeuristicFarWeight = other.DistanceHeuristicFarWeight;

            DefaultMaxActionPoints = other.DefaultMaxActionPoints;
            DefaultTurnsPlannedCount = other.DefaultTurnsPlannedCount;
            ChangeToUsePerilDivider = other.ChangeToUsePerilDivider;
            HealthMod = other.HealthMod;
            StealthMoveBonus = other.StealthMoveBonus;
            ExploreBonus = other.ExploreBonus;
            ExploreNightBonus = other.ExploreNightBonus;

            KingsPalaceBonus = other.KingsPalaceBonus;
            KingsPalaceNorthAttackBonus = other.KingsPalaceNorthAttackBonus;
            KingsPalaceEastAttackBonus = other.KingsPalaceEastAttackBonus;
            KingsPalaceSouthAttackBonus = other.KingsPalaceSouthAttackBonus;
            KingsPalaceWestAttackBonus = other.KingsPalaceWestAttackBonus;
            SettlementBonus = other.SettlementBonus;
            PerilBonus = other.PerilBonus;

            Agressiveness = other.Agressiveness;
            AgressivenessBonusMult = other.AgressivenessBonusMult;
            FearBonusMult = other.FearBonusMult;
            LowHealthFightBonus = other.LowHealthFightBonus;
            LowHealthFightThreshold = other.LowHealthFightThreshold;
            BaneBonus = other.BaneBonus;
            KingsGuardBonus = other.KingsGuardBonus;
            KingsGuardBountyBonus = other.KingsGuardBountyBonus;
            UnspentAPPenalty = other.UnspentAPPenalty;
            RepeatVisitBonus = other.RepeatVisitBonus;
            StoneCircleHasSpiritStoneBonus = other.StoneCircleHasSpiritStoneBonus;
            StoneCircleNightBonus = other.StoneCircleNightBonus;
            NearbyGoldStealerPenalty = other.NearbyGoldStealerPenalty;

            Forgiveness = other.Forgiveness;
            Forgetfulness = other.Forgetfulness;

            PalaceRelationBonus = other.PalaceRelationBonus;
            BeneficialCardRelationBonus = other.BeneficialCardRelationBonus;
            CooperativeCardRelationBonus = other.CooperativeCardRelationBonus;
            HarmfulCardRelationBonus = other.HarmfulCardRelationBonus;
            SettlementRelationBonus = other.SettlementRelationBonus;
            KillRelationBonus = other.KillRelationBonus;
            PrestigeLeaderPenalty = other.PrestigeLeaderPenalty;
            BountyAttractiveness = other.BountyAttractiveness;
            BountyFear = other.BountyFear;
            BeneficialCardThreshold = other.BeneficialCardThreshold;

            MetaGoalBonus = other.MetaGoalBonus;
            MetaGoalFalloff = other.MetaGoalFalloff;

            BadFightAura = other.BadFightAura;
        }

        /// <summary>
        /// Leaves every field at its declared initializer value, with no traits applied.
        /// </summary>
        public AIConfig()
        {
            //empty
        }

        /// <summary>
        /// Walks the bits of traits and, for each known trait, adds its deltas when add is true or
        /// subtracts them when false. The Traits field itself is not changed here. Example:
        /// SettlementHunter added then removed takes SettlementBonus 0.9 to 1.5 and back to 0.9,
        /// apart from possible float rounding.
        /// </summary>
        public void ApplyTraits(AITrait traits, AIPlayer player, bool add)
        {
            // Sign applied to every delta below, so one table of amounts serves both adding and
            // removing a trait.
            int multiplier = add ? 1 : -1;
            // Bounds the bit positions tested to 0 through count minus 1.
            int count = Enum.Count<AITrait>();
            for (int i = 0; i < count; i++)
            {
                // Example: traits value 5 has bits 0 and 2 set; i = 0 gives 1 & 5 = 1 and is
                // handled, i = 1 gives 2 & 5 = 0 and is skipped, i = 2 gives 4 & 5 = 4 and is
                // handled.
                if (((1 << i) & (int)traits) == 0) // not found
                    continue;
                // Switches on the single-bit value, so each case sees one trait at a time even
                // when several are combined in traits.
                switch ((AITrait)(1 << i))
                {
                    #region Mod me up!
                    // Revenge lowers Forgiveness by 0.2 and raises the kill, harmful-card and
                    // settlement relation bonuses by 2, 1 and 1.
                    case AITrait.Revenge:
                        Forgiveness += -0.2f * multiplier;
                        KillRelationBonus += +2 * multiplier;
                        HarmfulCardRelationBonus += 1 * multiplier;
                        SettlementRelationBonus += 1 * multiplier;
                        break;
                    case AITrait.Helpful:
                        BeneficialCardThreshold += -1 * multiplier;
                        Forgetfulness += -0.2f * multiplier;
                        break;
                    case AITrait.SettlementHunter:
                        SettlementBonus += 0.6f * multiplier;
                        break;
                    case AITrait.DefendSettlements:
                        SettlementRelationBonus += 1.5f * multiplier;
                        break;
                    case AITrait.ProtectPalace:
                        break;
                    case AITrait.StoneCircleUser:
                        // Both stone-circle bonuses rise by 5, e.g. StoneCircleHasSpiritStoneBonus
                        // goes from 1.0 to 6.0.
                        StoneCircleHasSpiritStoneBonus += 5 * multiplier;
                        StoneCircleNightBonus += 5 * multiplier;
                        break;
                    case AITrait.DungeonHunter:
                        ExploreBonus += 0.2f * multiplier;
                        ExploreNightBonus += 0.2f * multiplier;
                        break;
                    case AITrait.QuestHunter:
                        MetaGoalBonus += 1.5f * multiplier;
                        break;
                    case AITrait.BaneHunter:
                        BaneBonus += 1 * multiplier;
                        break;
                    case AITrait.HeroHunter:
                        Agressiveness += 0.2f * multiplier;
                        AgressivenessBonusMult += 1 * multiplier;
                        break;
                    case AITrait.AvoidHeroes:
                        Agressiveness += -0.2f * multiplier;
                        AgressivenessBonusMult += -1 * multiplier;
                        break;
                    case AITrait.LikesStealth:
                        // Doubles the default stealth bonus, 0.04 + 0.04 = 0.08.
                        StealthMoveBonus += +0.04f * multiplier;
                        break;
                    case AITrait.KingsGuardHunter:
                        KingsGuardBonus += 1 * multiplier;
                        KingsGuardBountyBonus += 1 * multiplier;
                        break;
                    case AITrait.TrickeryCards:
                        DrawTrickeryChance += 0.25f * multiplier;
                        break;
                    case AITrait.SpellCards:
                        DrawSpellChance += 0.25f * multiplier;
                        break;
                    // Unlike the other traits, this one edits the player rather than this config,
                    // and its two directions differ: adding removes only rot-related cards from
                    // the player's do-not-use set, while removing re-adds all five configured
                    // do-not-use lists.
                    case AITrait.RotLover:
                        if (add)
                        {
                            // Scans the full card set from EngineDataManager, not only cards the
                            // player holds.
                            Card[] cards = EngineDataManager.Instance.GetCards();
                            foreach (Card card in cards)
                            {
                                // A card counts as rot-related when its AI beneficial check is the
                                // rot path or its cost gains Rot.
                                if (card.AIBeneficialValidator == AIBeneficialValidator.RotPath || (card.Cost.StatsType == CreatureStatsType.Rot && card.Cost.Type == CardCostType.Gain))
                                {
                                    player.RemoveDoNotUseCard(card.AssetId);
                                }
                            }
                        }
                        else
                        {
                            //opposite of the above, add all the do not use cards
                            player.AddDoNotUseCards(DoNotUseItemCards.CardAssetIDs);
                            player.AddDoNotUseCards(DoNotUseSpellCards.CardAssetIDs);
                            player.AddDoNotUseCards(DoNotUseTrickeryCards.CardAssetIDs);
                            player.AddDoNotUseCards(DoNotUseTreasureCards.CardAssetIDs);
                            player.AddDoNotUseCards(DoNotUseFollowerCards.CardAssetIDs);
                        }

                        break;
                        #endregion

                }
            }
        }
    }
}
