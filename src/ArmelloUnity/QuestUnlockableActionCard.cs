/*
 * A quest action card for unlockable actions that shows the prerequisite's icon in
 * PrerequisiteSprite. An override sprite name takes priority. Otherwise, an equipped-card
 * prerequisite builds a sprite name from the required card's type and asset id.
 */
namespace RaldeRa.ArmelloUnity {
    using ArmelloEngine;
    using UnityCommon;

    public class QuestUnlockableActionCard : QuestActionCard {

        public UISprite PrerequisiteSprite;
        public UILabel BonusLabel;

        protected override void Awake() {
            base.Awake();
            CardToolTipController = BonusLabel.GetComponent<CardPopupURLController>();
            GeneralToolTipController = BonusLabel.GetComponent<GeneralCardToolTipURLController>();
        }

        /// <summary>
        /// Returns at once for actions that are not unlockable, and questInfo is never read. For
        /// example, a follower with an AssetIdString of Fox gives "Fox_Citizen", a treasure gives
        /// "Fox_Treasure", and any item gives "Rumour_Treasure".
        /// </summary>
        public void SetPrerequisiteSprite(QuestAction action, Hero hero, QuestInfo questInfo) {
            if (action.Type != QuestActionType.Unlockable) {
                return;
            }
            var prerequisite = action.Prerequisite;
            if (!string.IsNullOrEmpty(prerequisite.OverrideSpriteName)) {
                PrerequisiteSprite.spriteName = prerequisite.OverrideSpriteName;
                return;
            }
            switch (prerequisite.Type) {
                case QuestActionPrerequisiteType.EquippedCard:
                    var card = prerequisite.GetRequiredCard(hero);
                    if (card != null) {
                        if (card.Type == CardType.Follower) {
                            PrerequisiteSprite.spriteName = string.Format("{0}_Citizen", card.AssetIdString);
                        }
                        else if (card.Type == CardType.Treasure) {
                            PrerequisiteSprite.spriteName = string.Format("{0}_Treasure", card.AssetIdString);
                        }
                        else if (card.Type == CardType.Item) {
                            PrerequisiteSprite.spriteName = "Rumour_Treasure";
                        }
                    }
                    // Other prerequisite types, a null required card and other card types all
                    // leave the current sprite unchanged.
                    break;
                default:
                    break;
            }
        }
    }
}
