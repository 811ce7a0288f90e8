/*
 * Keeps every creature in one combined list and also in per-kind lists: heroes, NPCs, kings
 * guards, banes and a single king. It also files placeables into buckets by board position. Init
 * must run before any position method, because it allocates those buckets and hooks the
 * temporary-card network event. The add and remove methods keep all the lists in step and send a
 * message for each change; NPCs also join and leave the turn manager. Only the combined list is
 * saved, so after loading OnSaveGameDeserialized rebuilds everything else by adding each creature
 * again. The class also builds the starting loadout items and equipped cards for a creature.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// With opt-in serialization only members marked JsonProperty are written, so Creatures is
    /// saved. The typed lists and King are left out and rebuilt after loading.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class CreatureManager : ISaveGameData
    {
        public static class Message
        {
            public class AddHero : IMessage<AddHero, Hero>{}
            public class RemoveHero : IMessage<RemoveHero, Hero>{}
            public class AddNPC : IMessage<AddNPC, NPC>{}
            public class RemoveNPC : IMessage<RemoveNPC, NPC>{}
        }
        
        /// <summary>
        /// Orders placeables by the sign of their instance id difference. This keeps each position
        /// bucket in ascending id order and treats equal ids as the same entry.
        /// </summary>
        private class PlaceableInstanceIDComparer : IComparer<Placeable>
        {
            public int Compare(Placeable p0, Placeable p1)
            {
                return (int)p0.InstanceId - (int)p1.InstanceId;
            }
        }
        
        /// <summary>
        /// Holds no state, so one shared instance serves every bucket search.
        /// </summary>
        private static readonly PlaceableInstanceIDComparer _placeableComparer = new PlaceableInstanceIDComparer();
        
        #region Fields
        /// <summary>
        /// Slot 0 holds InvalidPos, slot 1 holds King.KingPos and slots from 2 hold board tiles, as
        /// mapped by GetPlaceablesIndex. A slot stays null until something is first added there.
        /// </summary>
        private List<Placeable>[] _placeables;
        #endregion

        #region Properties
        [JsonProperty] public List<Creature> Creatures { get; private set; }
        public List<Hero> Heroes { get; private set; }
        public List<NPC> NPCs { get; private set; }
        public List<KingsGuard> KingsGuards { get; private set; }
        public List<Bane> Banes { get; private set; }
        
        public King King { get; private set; }
        #endregion
        
        public CreatureManager()
        {
            Creatures = new List<Creature>();
            Heroes = new List<Hero>();
            NPCs = new List<NPC>();
            KingsGuards = new List<KingsGuard>();
            Banes = new List<Bane>();
        }

        /// <summary>
        /// The buffer size must cover every index GetPlaceablesIndex can produce; a position past
        /// the end maps to -1 and fails the assert.
        /// </summary>
        public void Init(int placeableBufferAmount)
        {
            _placeables = new List<Placeable>[placeableBufferAmount];

            NetworkGameEvents.CreatureEquipTemporaryCard.RegisterCallback(OnCreatureEquipTemporaryCard);
        }
        
        /// <summary>
        /// Removes from the old bucket before adding to the new one, and asserts that the placeable
        /// really was filed at fromPos.
        /// </summary>
        public void UpdatePlaceablePos(Placeable placeable, Pos fromPos, Pos toPos)
        {
            Log.Assert(RemovePlaceableAtPos(placeable, fromPos));
            AddPlaceableAtPos(placeable, toPos);
        }
        
        /// <summary>
        /// Creates the bucket on first use. Otherwise a binary search finds where the placeable
        /// goes. A non-negative result means the id is already present, so nothing is added twice.
        /// A negative result is the complement of the insertion point. Example: with ids [3,7],
        /// searching for 5 returns ~1, and inserting at 1 gives [3,5,7].
        /// </summary>
        public void AddPlaceableAtPos(Placeable placeable, Pos pos)
        {
            int index = GetPlaceablesIndex(pos);
            Log.Assert(index >= 0);
            
            List<Placeable> list = _placeables[index];
            if (list == null)
            {
                list = _placeables[index] = new List<Placeable>();
                list.Add(placeable);
            }
            else
            {
                int i = list.BinarySearch(placeable, _placeableComparer);
                if (i < 0)
                {
                    list.Insert(~i, placeable);
                }
            }
        }

        /// <summary>
        /// Returns false when the bucket was never created or the placeable is not in it. The
        /// callers wrap the result in Log.Assert.
        /// </summary>
        private bool RemovePlaceableAtPos(Placeable placeable, Pos pos)
        {
            int index = GetPlaceablesIndex(pos);
            Log.Assert(index >= 0);
            
            List<Placeable> list = _placeables[index];
            
            if (list != null)
            {
                int i = list.BinarySearch(placeable, _placeableComparer);
                if (i >= 0)
                {
                    list.RemoveAt(i);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans in ascending id order, so when several placeables at pos are of type T, the one
        /// with the lowest id is returned. Returns null when the bucket is missing or has no T.
        /// </summary>
        public T FindFirstPlaceable<T>(Pos pos) where T : Placeable
        {
            int index = GetPlaceablesIndex(pos);
            Log.Assert(index >= 0);
            
            List<Placeable> list = _placeables[index];
            if (list != null)
            {
                for (int i = 0, c = list.Count; i < c; i++)
                {
                    Placeable t = list[i];
                    if (t is T)
                    {
                        return (T)t;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Example: with NumXTiles 10, the tile (3,2) maps to 2*10+3+2 = 25. Any result outside the
        /// array gives -1.
        /// </summary>
        private int GetPlaceablesIndex(Pos pos)
        {
            int index;
            if (pos == RaldeRa.ArmelloEngine.Pos.InvalidPos)
            {
                index = 0;
            }
            else if (pos == King.KingPos)
            {
                index = 1;
            }
            else
            {
                index = (pos.y * Game.Instance.Config.NumXTiles + pos.x) + 2;
            }

            if (index >= 0 && index < _placeables.Length)
            {
                return index;
            }
            else
            {
                return -1;
            }
        }

        #region Creature Management Code
        /// <summary>
        /// Only records the hero and announces it. Filing it on the board is a separate
        /// AddPlaceableAtPos call.
        /// </summary>
        public void AddHero(Hero hero)
        {
            Heroes.Add(hero);
            Creatures.Add(hero);
            CreatureManager.Message.AddHero.Send(hero);
        }
        
        /// <summary>
        /// The message goes out before any removal, so listeners still see the hero in the lists.
        /// The hero must be filed at its current MapPos or the assert fails.
        /// </summary>
        public void RemoveHero(Hero hero)
        {
            Log.Assert(Heroes.Contains(hero));
            
            CreatureManager.Message.RemoveHero.Send(hero);
            
            Creatures.Remove(hero);

            Log.Assert(RemovePlaceableAtPos(hero, hero.MapPos));

            Heroes.Remove(hero);
        }

        /// <summary>
        /// Sorts the NPC into its typed slot, with King tested first. Only one king may exist, and
        /// the assert fires if King is already set. Every NPC then joins the combined list, the NPC
        /// list and the turn manager before the message is sent.
        /// </summary>
        public void AddNPC(NPC npc)
        {
            if (npc is RaldeRa.ArmelloEngine.King)
            {
                Log.Assert(King == null);
                King = (RaldeRa.ArmelloEngine.King)npc;
                
            }
            else if (npc is KingsGuard)
            {
                KingsGuards.Add((KingsGuard)npc);
            }
            else if (npc is Bane)
            {
                Banes.Add((Bane)npc);
            }
            else
            {
                Log.FatalError("Unhandled NPC type");
            }
            
            Creatures.Add(npc);
            NPCs.Add(npc);
            Game.Instance.TurnManager.AddTurnTaker(npc);

            CreatureManager.Message.AddNPC.Send(npc);
        }
        
        /// <summary>
        /// Resets the NPC and announces its removal while it is still listed. It then takes the NPC
        /// out of the turn manager, the lists, its position bucket and its typed slot, clearing
        /// King when the NPC is the king.
        /// </summary>
        public void ResetAndRemoveNPC(NPC npc)
        {
            npc.Reset();

            CreatureManager.Message.RemoveNPC.Send(npc);
            
            Game.Instance.TurnManager.RemoveTurnTaker(npc);
            
            NPCs.Remove(npc);

            Creatures.Remove(npc);

            Log.Assert(RemovePlaceableAtPos(npc, npc.MapPos));
            
            if (npc is RaldeRa.ArmelloEngine.King)
            {
                Log.Assert(npc == King);
                King = null;
            }
            else if (npc is KingsGuard)
            {
                KingsGuards.Remove((KingsGuard)npc);
            }
            else if (npc is Bane)
            {
                Banes.Remove((Bane)npc);
            }
            else
            {
                Log.FatalError("Unhandled NPC type");
            }
        }

        /// <summary>
        /// Always takes element 0, because ResetAndRemoveNPC shrinks NPCs; a foreach over the list
        /// would fail once it is modified. Heroes are left in place.
        /// </summary>
        public void Reset()
        {
            while (NPCs.Count > 0)
            {
                NPC npc = NPCs[0];
                ResetAndRemoveNPC (npc);
            }
        }

        public void OnSaveGamePreSerialize()
        {
            foreach(Creature creature in Creatures)
            {
                creature.OnSaveGamePreSerialize();
            }
        }

        public void OnSaveGameDeserialized()
        {            
            // Copies the loaded list and clears it, so that AddHero and AddNPC do not append
            // duplicates. Re-adding refills the typed lists, the King slot and the turn manager,
            // and sends the add messages. A creature that is neither a Hero nor an NPC is not put
            // back into Creatures.
            List<Creature> matches = new List<Creature>(Creatures);
            Creatures.Clear();
            foreach(Creature creature in matches)
            {
                if(creature is Hero)
                {
                    AddHero(creature as Hero);
                }
                else if(creature is NPC)
                {
                    AddNPC(creature as NPC);
                }
            }

            // now all creatures are present, inform them to link up with each other
            foreach(Creature creature in matches)
            {
                creature.OnSaveGameDeserialized();
            }
        }

        /// <summary>
        /// A linear search that returns null when no creature has the id.
        /// </summary>
        public Creature GetCreatureByInstanceId(InstanceId creatureInstanceId)
        {
            foreach (Creature creature in Creatures)
            {
                if (creature.InstanceId == creatureInstanceId)
                {
                    return creature;
                }
            }

            return null;
        }

        /// <summary>
        /// Ignores the event when the creature is not found or the card id is invalid. The
        /// transaction is completed in every case, so event processing always continues.
        /// </summary>
        private void OnCreatureEquipTemporaryCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId, GameDatabaseAssetId cardAssetId, PrecalculatedEffectResult precalculatedResult, InstanceId cardInstanceId)
        {
            Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
            if(creature != null && cardAssetId != GameDatabaseAssetId.Invalid)
            {
                Card temporaryCard = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);
                creature.EquipCard(temporaryCard, null, precalculatedResult);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion
        
        #region Loadout Item Management
        /// <summary>
        /// Items are added in order. A hero gets its player's signet and amulet, its clan bonus and
        /// its hero power, then every entry in the game's AllHeroLoadoutItems. A king gets the king
        /// hero power outside the prologue, and only when that id is valid. Every creature then
        /// gets its config's StartingLoadoutItems, and in the prologue any items from its prologue
        /// setup are added last.
        /// </summary>
        public List<LoadoutItem> GetInitialLoadoutItemsForCreature(Creature creature)
        {
            List<LoadoutItem> returnList = new List<LoadoutItem>();
            
            Hero hero = creature as Hero;
            if (hero != null)
            {
                Player owningPlayer = hero.Player;
                returnList.AddRange(new List<LoadoutItem>{EngineDataManager.Instance.GetLoadoutItem(owningPlayer.PreGameConfig.ChosenSignetId),
                                                            EngineDataManager.Instance.GetLoadoutItem(owningPlayer.PreGameConfig.ChosenAmuletId),
                                                            EngineDataManager.Instance.GetClanBonusLoadoutItem(hero.AssetId),
                                                            EngineDataManager.Instance.GetLoadoutItem(hero.HeroConfig.HeroPowerLoadoutItem),
                });
                foreach (GameDatabaseAssetId heroAssetId in Game.Instance.Config.AllHeroLoadoutItems)
                {
                    returnList.Add(EngineDataManager.Instance.GetLoadoutItem(heroAssetId));
                }
            }

            RaldeRa.ArmelloEngine.King king = creature as King;
            if (king != null && !Game.Instance.IsPrologue && Game.Instance.Config.KingHeroPowerAssetId != GameDatabaseAssetId.Invalid)
            {
                returnList.Add(EngineDataManager.Instance.GetLoadoutItem(Game.Instance.Config.KingHeroPowerAssetId));
            }

            foreach (GameDatabaseAssetId item in creature.CreatureConfig.StartingLoadoutItems)
            {
                returnList.Add(EngineDataManager.Instance.GetLoadoutItem(item));
            }

            if (Game.Instance.IsPrologue)
            {
                PrologueCreatureSetup creatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(creature.AssetId);
                if (creatureSetup != null)
                {
                    foreach (GameDatabaseAssetId item in creatureSetup.LoadoutItems)
                    {
                        returnList.Add(EngineDataManager.Instance.GetLoadoutItem(item));
                    }
                }
            }
            
            return returnList;
        }
        #endregion
        
        #region Card Management
        /// <summary>
        /// Builds a list of ids: first the config's cards, then the cards of each active
        /// creature-config gameplay modifier whose CreatureType matches the creature, then the
        /// prologue extras. Nothing checks for duplicates, so an id given by two sources appears
        /// twice.
        /// </summary>
        public List<GameDatabaseAssetId> GetInitialEquippedCardsForCreature(Creature creature)
        {
            List<GameDatabaseAssetId> returnList = new List<GameDatabaseAssetId>();
            
            foreach (GameDatabaseAssetId cardAssetId in creature.CreatureConfig.StartEquippedCards)
            {
                returnList.Add(cardAssetId);
            }
            
            // check to see if any gameplay modifiers should apply to the creature
            foreach (GameplayModifierCreatureConfigEngineData gameplayModifierCreatureConfig in Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierCreatureConfigEngineData>())
            {
                if (creature.Type == gameplayModifierCreatureConfig.CreatureType)
                {
                    returnList.AddRange(gameplayModifierCreatureConfig.StartEquippedCards);
                }
            }

            if (Game.Instance.IsPrologue)
            {
                PrologueCreatureSetup creatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(creature.AssetId);
                if (creatureSetup != null)
                {
                    foreach (GameDatabaseAssetId cardAssetId in creatureSetup.EquippedCards)
                    {
                        returnList.Add(cardAssetId);
                    }
                }
            }
            
            return returnList;
        }
        #endregion
    }
}
