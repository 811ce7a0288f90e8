/*
 * A sequence step that first makes sure the local player's hero and hand meet set minimums, then
 * shows an advisor message through the prologue menu controller. Process runs as a coroutine. It
 * raises one hero stat to at least a floor value, then adds temporary copies of listed cards the
 * player does not hold. It then passes the formatted advice text, sprite, atlas and side to the
 * menu controller with a new transaction, and waits only while that transaction is accepted but
 * not completed.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class PrologueAdvisorSequenceElement : SequenceElement
	{
		[SerializeField, FormerlySerializedAs("AdviceText")]
		public SequenceElementText Advice;

		public PrologueAdvisorSide AdvisorSide;

		[SerializeField, NGUISprite]
		private string AdvisorSprite;

		[HideInInspector, SerializeField]
		private UIAtlas AdvisorSpriteAtlas;

		[FormerlySerializedAs("GiveLocalHeroStat")]
		public bool EnsureLocalHeroStat;

		[Hideable("EnsureLocalHeroStat", true, HideableAttributeType.ShowIfFound)]
		[FormerlySerializedAs("GiftStat")]
		public CreatureStatsType EnsureStat;

		[FormerlySerializedAs("GiftAmount"), Hideable("EnsureLocalHeroStat", true, HideableAttributeType.ShowIfFound)]
		public int EnsureAmount;

		[GameDatabaseAssetIdPopup(typeof(CardAsset)), FormerlySerializedAs("GiftCardIds")]
		public GameDatabaseAssetId[] EnsureCardIds;

		[GameDatabaseAssetIdPopup(typeof(CardAsset)), FormerlySerializedAs("FocusGiftCardId")]
		public GameDatabaseAssetId FocusCardId;

		public override string Name()
		{
			// The label shows the localized advice text when a key is set, and otherwise falls
			// back to the plain word.
			if (Advice != null && !string.IsNullOrEmpty(Advice.Text))
			{
				return $"Advisor: {MonoBehaviourSingleton<StringTable>.Instance.GetText(Advice.Text)}";
			}
			return "Advisor";
		}

		public override IEnumerator Process(CustomSequence customSequence)
		{
			if (EnsureLocalHeroStat)
			{
				Hero localHero = Game.Instance.LocalPlayer.Hero;
				// The stat is raised only when it is below the floor, and then by exactly the
				// shortfall: a stat of 2 with EnsureAmount 5 gets +3, while a stat of 7 is left
				// alone.
				if (localHero.CreatureStats.GetStat(EnsureStat) < EnsureAmount)
				{
					localHero.CreatureStats.ChangeStatRelative(EnsureStat, EnsureAmount - localHero.CreatureStats.GetStat(EnsureStat), CreatureHealthChangeSource.None, CreatureResourceChangeSource.None, null, null, true);
				}
			}
			Player localPlayer = Game.Instance.LocalPlayer;
			GameDatabaseAssetId[] ensureCardIds = EnsureCardIds;
			for (int i = 0; i < ensureCardIds.Length; i++)
			{
				GameDatabaseAssetId gameDatabaseAssetId = ensureCardIds[i];
				Card card = localPlayer.Cards.Find((Card c) => c.AssetId == gameDatabaseAssetId);
				// A card is created only when no card in hand has the same asset id, and each
				// created card gets a newly generated instance id.
				if (card == null)
				{
					Card temporaryCard = Game.Instance.DeckManager.CreateTemporaryCard(gameDatabaseAssetId, Game.Instance.GenerateInstanceId());
					// Only the card whose id equals FocusCardId is added in the focused display
					// state; every other added card is idle.
					CardDisplayState displayState = ((gameDatabaseAssetId != FocusCardId) ? CardDisplayState.Idle : CardDisplayState.Focused);
					localPlayer.AddCard(temporaryCard, CardSource.Prologue, displayState);
				}
			}
			SimpleTransaction trans = SimpleTransaction.Create();
			MonoBehaviourSingleton<PrologueMenuController>.Instance.ShowAdvisor(Advice.GetFormattedDisplayText(), AdvisorSpriteAtlas, AdvisorSprite, AdvisorSide, trans);
			// If the controller does not accept the transaction, the step ends at once instead of
			// waiting for the advisor.
			if (trans != null && trans.Accepted)
			{
				while (!trans.Completed)
				{
					// Waits one frame per check until the advisor transaction reports completion.
					yield return null;
				}
			}
		}
	}
}
