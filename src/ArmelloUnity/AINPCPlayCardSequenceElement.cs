/*
 * A sequence step that makes a hero's AI player, or an NPC, play one card on a creature or a tile
 * by sending the same network events that normal card plays use. Process first finds who plays,
 * from IsHero. It then takes the card from the hero's hand or creates a temporary card, and raises
 * the hero's cost stat if the card can't be afforded. Next it resolves the target from TargetHero
 * or TargetPos and picks one event by target kind and card action. If no player or NPC is found,
 * or there is no target tile, the coroutine ends without playing anything.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using KingPlayCardOnCreatureEvent = RaldeRa.ArmelloEngine.NetworkGameEvent<RaldeRa.ArmelloEngine.NetworkGameEvents.KingPlayCardOnCreature, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.PrecalculatedEffectResult>;
using PlayerPlayCardOnCreatureEvent = RaldeRa.ArmelloEngine.NetworkGameEvent<RaldeRa.ArmelloEngine.NetworkGameEvents.PlayerPlayCardOnCreatureSuccess, RaldeRa.ArmelloEngine.PlayerId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.PrecalculatedEffectResult>;
using KingPlayTemporaryCardAsPerilEvent = RaldeRa.ArmelloEngine.NetworkGameEvent<RaldeRa.ArmelloEngine.NetworkGameEvents.KingPlayTemporaryCardAsPeril, RaldeRa.Serialization.GameDatabaseAssetId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.Pos, RaldeRa.ArmelloEngine.InstanceId>;
using PlayerPlayCardAsPerilSuccessEvent = RaldeRa.ArmelloEngine.NetworkGameEvent<RaldeRa.ArmelloEngine.NetworkGameEvents.PlayerPlayCardAsPerilSuccess, RaldeRa.ArmelloEngine.PlayerId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.Pos, RaldeRa.ArmelloEngine.InstanceId>;
using KingPlayTemporaryCardOnTileEvent = RaldeRa.ArmelloEngine.NetworkGameEvent<RaldeRa.ArmelloEngine.NetworkGameEvents.KingPlayTemporaryCardOnTile, RaldeRa.Serialization.GameDatabaseAssetId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.Pos>;
using PlayerPlayCardOnTileEvent = RaldeRa.ArmelloEngine.NetworkGameEvent<RaldeRa.ArmelloEngine.NetworkGameEvents.PlayerPlayCardOnTileSuccess, RaldeRa.ArmelloEngine.PlayerId, RaldeRa.ArmelloEngine.InstanceId, RaldeRa.ArmelloEngine.Pos, RaldeRa.ArmelloEngine.PrecalculatedEffectResult>;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class AINPCPlayCardSequenceElement : SequenceElement
    {
        /// <summary>
        /// The hero whose AI player plays the card; shown in the inspector only when IsHero is
        /// true.
        /// </summary>
        [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "IsHero", new object[] { true }, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId HeroAssetId;

        /// <summary>
        /// Used when IsHero is false; Process takes the first NPC whose asset id matches.
        /// </summary>
        [HideableGameDatabaseAssetIdPopup(typeof(NPCAsset), "IsHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId NPCAssetId;

        [Hideable("IsHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
        public int NPCIndex;

        /// <summary>
        /// When set, the step ends before playing if the hero's Corrupted status is active.
        /// </summary>
        [Hideable("IsHero", new object[] { true }, HideableAttributeType.ShowIfFound)]
        public bool DontPlayIfCorrupted;

        /// <summary>
        /// Chooses between the hero and NPC paths; the Hideable attributes above refer to this
        /// field by the string "IsHero", so renaming it means updating those strings.
        /// </summary>
        public bool IsHero = true;

        [GameDatabaseAssetIdPopup(typeof (CardAsset))]
        public GameDatabaseAssetId CardToPlayId;

        /// <summary>
        /// Builds an editor label such as "&lt;hero&gt;Play&lt;card&gt;", falling back to "Hero" or
        /// "NPC" and "Card" when a lookup returns null; with neither asset found the hero label
        /// reads "HeroPlayCard".
        /// </summary>
        public override string Name()
        {
            if (IsHero)
            {
                var heroInfo = GameDatabaseManager.Instance.GetHeroAsset(HeroAssetId);
                var cardToPlay = GameDatabaseManager.Instance.GetCardAsset(CardToPlayId);

                return string
                    .Format("{0}Play{1}", heroInfo == null ? "Hero" : heroInfo.AssetIdString,
                        cardToPlay == null ? "Card" : cardToPlay.AssetIdString);
            }
            else
            {
                var npcInfo = GameDatabaseManager.Instance.GetNPCAsset(NPCAssetId);
                var cardToPlay = GameDatabaseManager.Instance.GetCardAsset(CardToPlayId);

                return string
                    .Format("{0}Play{1}", npcInfo == null ? "NPC" : npcInfo.AssetIdString,
                        cardToPlay == null ? "Card" : cardToPlay.AssetIdString);
            }
        }

        /// <summary>
        /// When true the target is the hero with TargetHeroAssetId and its tile; otherwise it is
        /// the tile at TargetPos and any creature standing on it.
        /// </summary>
        public bool TargetHero;

        [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "TargetHero", new object[] { true }, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId TargetHeroAssetId;

        [Hideable("TargetHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
        public Pos TargetPos;

        public override IEnumerator Process(CustomSequence customSequence)
        {
            ITurnTaker playingTurnTaker = null;
            Player playingPlayer = null;

            Card cardToPlay = null;

            if (IsHero)
            {
                //playing player will be null if NPC
                playingPlayer = Game.Instance.Players.Find(p => p.Hero.AssetId == HeroAssetId) as AIPlayer;

                // The `as AIPlayer` cast gives null for a human-controlled hero, so that case is
                // treated like no hero found and the step ends.
                if(playingPlayer != null)
                {
                    playingTurnTaker = playingPlayer;

                    //find the card in players lineup
                    cardToPlay = playingPlayer.Cards.Find(c => c.AssetId == CardToPlayId);

                    // Checked before any temporary card is added or stats changed, so a corrupted
                    // hero leaves the game state untouched.
                    if (DontPlayIfCorrupted && playingPlayer.Hero.Corrupted.IsActive)
                    {
                        yield break;
                    }
                }
            }
            else
            {
                // On this path playingPlayer stays null, so later only the King branches can send
                // events; an NPC that is not a King sends nothing.
                playingTurnTaker = Game.Instance.CreatureManager.NPCs.Find(npc => npc.AssetId == NPCAssetId);
            }

            //can't play card
            if (playingTurnTaker == null)
            {
                // Reached when the hero is missing or not AI-controlled, or when no NPC matches.
                yield break;
            }

            //get card asset
            if(cardToPlay == null)
            {
                //the card does not exsits so we need to create a new temporary card (just a model)
                cardToPlay = Game.Instance.DeckManager.CreateTemporaryCard(CardToPlayId, Game.Instance.GenerateInstanceId());

                //if there is a player with a hero, add the card to the player
                if (playingPlayer != null)
                {
                    // Only a hero's player receives the temporary card; for an NPC the card is not
                    // added to any player's hand.
                    playingPlayer.AddCard(cardToPlay, CardSource.Prologue);
                }
            }

            // Raises the cost stat by required cost minus current value, e.g. a cost of 3 with 1
            // held adds 2, so the stat ends exactly at the cost. NPC plays skip this check.
            if(playingPlayer != null && cardToPlay.CanAfford(playingPlayer.Hero) == false)
            {
                //set the amount of the resource need to play the card
                playingPlayer.Hero.CreatureStats.ChangeStatRelative(cardToPlay.Cost.StatsType, cardToPlay.GetCurrentCostValue(playingPlayer.Hero) - playingPlayer.Hero.CreatureStats.GetStat(cardToPlay.Cost.StatsType));
            }

            //get the target
            Creature targetCreature = null;
            Tile targetTile = null;

            if (TargetHero)
            {
                // If the hero isn't found, targetTile stays null and the step ends below.
                targetCreature = Game.Instance.Heroes.Find(h => h.AssetId == TargetHeroAssetId);
                if (targetCreature != null) targetTile = targetCreature.GetTile();
            }
            else
            {
                targetTile = Game.Instance.TileManager.GetTile(TargetPos);
                // A tile with no creature leaves targetCreature null, which sends the play down
                // the tile branch.
                if (targetTile != null) targetCreature = targetTile.GetCreature();
            }

            // Covers both an invalid TargetPos and a missing target hero.
            if (targetTile == null) yield break;

            // The validation context pairs the playing turn taker with the card, so the creature
            // check below is judged for that player or NPC.
            Dictionary<string, object> context = PlaceCardValidator.MakeContext(playingTurnTaker, cardToPlay);
            // If a creature is present but fails this check, the tile branch is skipped as well
            // because targetCreature is not null, so nothing is played.
            if (targetCreature != null && ValidationDelegates.CanBePlayedOnCreature(context, targetCreature) == true)
            {
                // The King sends the event as the authority; a hero's player sends it to the
                // authority with its player id. Both precalculate the effect on the creature
                // first.
                if (playingTurnTaker is King)
                {
                    var precalculatedResult = targetCreature.PrecalculateCardEffectResult(cardToPlay, false);
                    KingPlayCardOnCreatureEvent.SendAsAuthority(cardToPlay.InstanceId, targetCreature.InstanceId, precalculatedResult);
                }
                else if (playingPlayer != null)
                {
                    var precalculatedResult = targetCreature.PrecalculateCardEffectResult(cardToPlay, false);
                    PlayerPlayCardOnCreatureEvent.SendToAuthority(playingPlayer.Info.Id, cardToPlay.InstanceId, targetCreature.InstanceId, precalculatedResult);
                }
            }
            else if (targetCreature == null) //target a tile
            {
                // A peril card is placed only on a tile without a peril; a peril card aimed at an
                // occupied peril tile also fails the instant check below and plays nothing.
                bool hasPeril = targetTile.HasPeril();
                if (!hasPeril && cardToPlay.Action == CardAction.Peril)
                {
                    if (playingTurnTaker is King)
                    {
                        // The King sends its event with the asset id and freshly generated
                        // instance ids rather than the card's own instance id, after handing the
                        // card to the deck manager's discard.
                        Game.Instance.DeckManager.GiveDiscardedCard(cardToPlay);
                        KingPlayTemporaryCardAsPerilEvent.SendAsAuthority(CardToPlayId, Game.Instance.GenerateInstanceId(), targetTile.MapPos, Game.Instance.GenerateInstanceId());
                    }
                    else if (playingPlayer != null)
                    {
                        // The player event refers to the card's own instance id, plus a new
                        // instance id.
                        PlayerPlayCardAsPerilSuccessEvent.SendToAuthority(playingPlayer.Info.Id, cardToPlay.InstanceId, targetTile.MapPos, Game.Instance.GenerateInstanceId());
                    }
                }
                else if (cardToPlay.Action == CardAction.Instant)
                {
                    if (playingTurnTaker is King)
                    {
                        // As with perils, the King sends a temporary-card event by asset id with a
                        // fresh instance id.
                        Game.Instance.DeckManager.GiveDiscardedCard(cardToPlay);
                        KingPlayTemporaryCardOnTileEvent.SendAsAuthority(CardToPlayId, Game.Instance.GenerateInstanceId(), targetTile.MapPos);
                    }
                    else if (playingPlayer != null)
                    {
                        // Only the player's tile play precalculates the effect; the King's tile
                        // event carries no precalculated result.
                        var precalculatedResult = targetTile.PrecalculateCardEffectResult(cardToPlay);
                        PlayerPlayCardOnTileEvent.SendToAuthority(playingPlayer.Info.Id, cardToPlay.InstanceId, targetTile.MapPos, precalculatedResult);
                    }
                }
            }
        }
    }
}
