/*
 * Describes one choice a player can make in a quest: a plain action, an unlockable one behind a
 * prerequisite and cost, or a test against a hero stat. SelectQuestOutcome returns DefaultOutcome,
 * or TestSuccessOutcome when a test roll succeeds; rigged tests force the roll. ChooseRewardCards
 * picks card instances for outcome rewards ahead of resolution and reports failure if any needed
 * card cannot be chosen. After Unity deserialization, a Test action stamps its two outcomes with
 * Failure and Success, and later reward code reads that stamp. QuestActionPrerequisite checks for
 * a required equipped card.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class QuestAction : ISerializationCallbackReceiver
    {
        public QuestActionType Type;

        [Hideable("Type", new object[]{QuestActionType.Unlockable}, HideableAttributeType.ShowIfFound)]
        public QuestActionPrerequisite Prerequisite;

        [Hideable("Type", new object[]{QuestActionType.Unlockable}, HideableAttributeType.ShowIfFound)]
        public QuestRewardInfo Cost;

        [Localized(1, 60)]
        public string ActionText;

        [Hideable("Type", new object[]{QuestActionType.Test}, HideableAttributeType.ShowIfFound)]
        public QuestTestRigType RigType;
        
        public QuestOutcome DefaultOutcome;

        [Hideable("Type", new object[]{QuestActionType.Test}, HideableAttributeType.ShowIfFound)]
        public QuestOutcome TestSuccessOutcome;

        public QuestAction(){}

        /// <summary>
        /// Prerequisite and Cost go through their own copy constructors; the two outcomes are
        /// assigned directly.
        /// </summary>
        public QuestAction(QuestAction other)
        {
            Type = other.Type;
            Prerequisite = new QuestActionPrerequisite(other.Prerequisite);
            Cost = new QuestRewardInfo(other.Cost);
            ActionText = other.ActionText;
            RigType = other.RigType;
            DefaultOutcome = other.DefaultOutcome;
            TestSuccessOutcome = other.TestSuccessOutcome;
        }
        
        public QuestOutcome SelectQuestOutcome(QuestInfo questInfo, CreatureStats creatureStats)
        {
            // Non-test actions never roll and never touch the random source.
            if (Type != QuestActionType.Test)
            {
                return DefaultOutcome;
            }
            
            // Success when the roll is at most the stat: with a stat of 3, a roll of 2 succeeds
            // and a roll of 4 fails. Rig Succeed rolls 0, so it passes for any stat of 0 or more;
            // rig Fail rolls 100, so it fails for any stat below 100.
            int statValue = creatureStats.GetStat(questInfo.TestStat);
            int dieRoll = RigType == QuestTestRigType.Succeed ? 0 : 
                (RigType == QuestTestRigType.Fail ? 100 : 
                    Game.Instance.GameplayRandom.Next(1, QuestManager.Config.OutcomeRollDiceSides));

            if (dieRoll <= statValue)
            {
                return TestSuccessOutcome;
            }

            return DefaultOutcome;
        }

        /// <summary>
        /// Only Unlockable actions can be unavailable; Cost is not checked here.
        /// </summary>
        public bool IsAvailable(Hero hero)
        {
            if (Type != QuestActionType.Unlockable)
            {
                return true;
            }

            if (Prerequisite.Type == QuestActionPrerequisiteType.None)
            {
                return true;
            }
            bool prerequisiteMet = Prerequisite.IsMet(hero);
            return prerequisiteMet;
        }

        /// <summary>
        /// The default outcome's card is chosen for every action type, the success outcome's only
        /// for tests. The method returns false at the first failure, and a card already chosen for
        /// the default outcome keeps its id.
        /// </summary>
        public bool ChooseRewardCards()
        {
            if (DefaultOutcome.AdditionalReward.Type == QuestRewardType.RandomCard ||  
                DefaultOutcome.AdditionalReward.Type == QuestRewardType.SpecificCard)
            {
                DefaultOutcome.AdditionalRewardCardInstanceId = DefaultOutcome.AdditionalReward.ChooseAndExcludeRewardCard();
                if (DefaultOutcome.AdditionalRewardCardInstanceId == InstanceId.Invalid)
                {
                    return false;
                }
            }

            if (Type == QuestActionType.Test)
            {
                if (TestSuccessOutcome.AdditionalReward.Type == QuestRewardType.RandomCard ||  
                    TestSuccessOutcome.AdditionalReward.Type == QuestRewardType.SpecificCard)
                {
                    TestSuccessOutcome.AdditionalRewardCardInstanceId = TestSuccessOutcome.AdditionalReward.ChooseAndExcludeRewardCard();
                    if (TestSuccessOutcome.AdditionalRewardCardInstanceId == InstanceId.Invalid)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public void OnBeforeSerialize()
        {
        }

        /// <summary>
        /// Gives each outcome of a test its result, which ResolveDefaultRewards checks before
        /// granting the test reward; non-test actions keep whatever TestResult was serialized.
        /// </summary>
        public void OnAfterDeserialize()
        {
            if (Type == QuestActionType.Test)
            {
                DefaultOutcome.TestResult = QuestOutcomeTestResult.Failure;
                TestSuccessOutcome.TestResult = QuestOutcomeTestResult.Success;
            }
        }
    }

    [Serializable]
    public class QuestActionPrerequisite
    {
        public QuestActionPrerequisiteType Type;
        
        [HideableGameDatabaseAssetIdPopup(typeof(CardAsset), "Type", new object[]{QuestActionPrerequisiteType.EquippedCard}, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId CardAssetId;

        public string OverrideSpriteName = string.Empty;

        public QuestActionPrerequisite() { }
        
        public QuestActionPrerequisite(QuestActionPrerequisite other)
        {
            Type = other.Type;
            CardAssetId = other.CardAssetId;
            OverrideSpriteName = other.OverrideSpriteName;
        }

        /// <summary>
        /// Returns the first equipped card with the required asset id; null if none matches or if
        /// the type is not EquippedCard.
        /// </summary>
        public Card GetRequiredCard(Hero hero)
        {
            if (Type != QuestActionPrerequisiteType.EquippedCard)
            {
                return null;
            }

            foreach (Card equippedCard in hero.EquippedCards)
            {
                if (equippedCard.AssetId == CardAssetId)
                {
                    return equippedCard;
                }
            }

            return null;
        }

        public bool IsMet(Hero hero)
        {
            switch (Type)
            {
                case QuestActionPrerequisiteType.None: return true;
                case QuestActionPrerequisiteType.EquippedCard:
                {
                    Card requiredCard = GetRequiredCard(hero);
                    return requiredCard != null;
                }
                // Any other prerequisite type counts as met.
                default: return true;
            }
        }
    }
}
