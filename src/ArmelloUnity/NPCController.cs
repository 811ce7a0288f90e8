/*
 * Keeps on-screen NPC controllers in step with the engine and adds timing to NPC actions.
 * Singleton initialization subscribes to NPC add and remove, card-burning and tile-encounter
 * messages, then builds controllers for NPCs already in the game; teardown clears those
 * subscriptions. Spawn encounters under a hero hold their transaction open for a short delay. In
 * interactive battles an NPC rolls its dice after its asset's delay, and only once any hero
 * opponent has rolled.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class NPCController : RaldeRa.UnityCommon.MonoBehaviourSingleton<NPCController>
    {
        MessageRegister _messageRegister;

        /// <summary>
        /// Seconds a spawn encounter is held open when a hero stands on the spawning creature's
        /// tile.
        /// </summary>
        public float NPCSpawnUnderCreatureDelay = 0.667f;

        #region MonoBehaviour

        public override void InitSingletonInstance()
        {
            _messageRegister = new RaldeRa.Common.MessageRegister();
            _messageRegister.Add<CreatureManager.Message.AddNPC, NPC>(CreateNPC);
            _messageRegister.Add<CreatureManager.Message.RemoveNPC, NPC>(RemoveNPC);
            _messageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(OnCreatureStartCardBurning);
            _messageRegister.Add<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>(OnTileEncounterStart);

            // add ai already in the game
            var aiList = RaldeRa.ArmelloEngine.Game.Instance.NPCs;
            foreach (var ai in aiList)
            {
                CreateNPC(ai);
            }
        }

        private void OnTileEncounterStart(TileEncounter tileEncounter, SimpleTransaction onCompleteTransaction)
        {
            // Only Spawn encounters with a hero on the tile are delayed; for every other encounter
            // this handler leaves the transaction alone.
            if (tileEncounter.EncounterType == TileEncounterType.Spawn)
            {
                Tile tile = tileEncounter.Creature.GetTile();
                Hero hero = tile.GetHero();

                if (hero != null)
                {
                    StartCoroutine(Delay(NPCSpawnUnderCreatureDelay, onCompleteTransaction, "SpawnUnderCreatureDelay"));
                }
            }
        }

        private IEnumerator Delay(float delay, SimpleTransaction transaction, string delayCause)
        {
            // Accepting first keeps the transaction pending across the wait, and Complete releases
            // it afterwards; with the default delay that happens 0.667 seconds later.
            transaction.Accept();

            yield return StartCoroutine(GameController.WaitForSecondsExt(delay));

            transaction.Complete();
        }

        void OnCreatureStartCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            // All four conditions must hold: the burn happens in a battle, the creature is an NPC,
            // this client is combat authority, and the combat is interactive.
            if (cardBurnContext == CardBurnContext.Battle &&
                creature is NPC &&
                Game.Instance.Combat.IsCombatAuthority &&
                Game.Instance.Combat.CombatType == CombatType.Interactive)
            {
                StartCoroutine(RollNPCDiceAfterDelay(creature as NPC, MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetNPCAsset(creature.AssetId).CombatRollDiceDelay));
            }
        }

        IEnumerator RollNPCDiceAfterDelay(NPC npc, float combatRollDiceDelay)
        {
            // wait a delay
            yield return new UnityEngine.WaitForSeconds(combatRollDiceDelay);

            // Give the hero opponent precedence in rolling first for an interactive combat
            Creature opponent = Game.Instance.Combat.GetOpponent(npc);
            if (opponent is Hero)
            {
                // Polls once per frame until the hero has rolled; a non-hero opponent causes no
                // wait.
                while (!DiceController.Instance.CreatureHasRolled(opponent))
                {
                    yield return null;
                }
            }

            npc.RollDiceEarly();
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// Looks up the NPC's database asset and has the controller manager build the matching
        /// creature controller.
        /// </summary>
        void CreateNPC(NPC npc)
        {
            Log.Trace(LogTag.AI, "Creating NPC: {0}", npc.AssetIdString);

            var assetDef = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetNPCAsset(npc.AssetId);

            CreatureControllerManager.Instance.CreateCreatureController(assetDef, npc);
        }

        void RemoveNPC(NPC npc)
        {
            Log.Trace(LogTag.AI, "Destroying NPC: {0}", npc.AssetIdString);

            CreatureController controller = CreatureControllerManager.Instance.FindController(npc);
            controller.Model.SetActive(true);
            CreatureControllerManager.Instance.DestroyCreature(npc);
        }

        #endregion
    }
}
