/*
 * Tracks a peril on the board: the dice symbols to be met, a slot state for each symbol, its
 * status effects and a buff level. Adding or removing a symbol keeps PerilSymbols and DieSlots the
 * same length and sends BuffLevelChanged with the old and new levels. Removing the last symbol
 * takes the peril off the board. Card and owner are held as instance ids, and the save hooks
 * restore them around serialization.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public class Peril : ISaveGameData
	{
        public enum PerilDieSlot
        {
            Unfulfilled,
            Fulfilled,
            Pending
        }

		public class Message
		{
			public class BuffLevelChanged : IMessage<BuffLevelChanged, Peril, int, int> {}
		}

		[Newtonsoft.Json.JsonProperty]
		InstanceId _serializedCardInstanceId;

		[Newtonsoft.Json.JsonProperty]
		TurnTakerId _ownerTurnTakerId;
	
		[Newtonsoft.Json.JsonProperty]
		public List<DiceSymbol> PerilSymbols;

		[Newtonsoft.Json.JsonProperty]
		public PerilStatusEffectList StatusEffectList;

		[Newtonsoft.Json.JsonProperty]
		public PerilDieSlot[] DieSlots;
	
		[Newtonsoft.Json.JsonProperty]
		public InstanceId InstanceId { get; private set; }

		public Card Card { get; private set; }

		/// <summary>
		/// Looked up through Game.Instance on every read, so only the id is stored and saved.
		/// </summary>
		public ITurnTaker Owner { get { return Game.Instance.GetTurnTaker(_ownerTurnTakerId); } }

		[Newtonsoft.Json.JsonProperty]
		public StatChangeInfo StatPaidInfo { get; private set; }

		/// <summary>
		/// Goes up by one for each AddPerilSymbol and down by one for each RemovePerilSymbol,
		/// starting at 0. For example, a three-symbol card after one add and two removes has 2
		/// symbols and level -1.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public int SymbolBuffLevel { get; private set; }

		private Peril(){}
	
		public Peril(Card card, ITurnTaker owner, InstanceId instanceId, StatChangeInfo statPaidInfo = null) 
		{
			Log.Assert( card != null, "Can't initialize a Peril without a card.");

			InstanceId = instanceId;
			Card = card;
			_ownerTurnTakerId = owner.Id;
			StatPaidInfo = statPaidInfo;

			PerilSymbols = new List<DiceSymbol>(Card.PerilSymbols);
			DieSlots = new PerilDieSlot[PerilSymbols.Count];
			
			StatusEffectList = new PerilStatusEffectList(this);
		}

		public CreatureStatsType CharacterStatsType 
		{ 
			get 
			{
                return Card.PerilStat;
			}
		}

        public void ResetSlots()
		{
			for (int i = 0; i < DieSlots.Length; i++)
			{
                DieSlots[i] = PerilDieSlot.Unfulfilled;
			}
		}
	
		public void AddPerilSymbol(DiceSymbol symbol)
		{
			int oldBuff = SymbolBuffLevel;
            int newSlotsCount = PerilSymbols.Count + 1;

            PerilSymbols.Add(symbol);
            Array.Resize(ref DieSlots, newSlotsCount);
            DieSlots[DieSlots.Length - 1] = PerilDieSlot.Unfulfilled;
            SymbolBuffLevel++;

			Message.BuffLevelChanged.Send(this, oldBuff, SymbolBuffLevel, LogTag.Gameplay);
		}

		public void RemovePerilSymbol()
		{
			int oldBuff = SymbolBuffLevel;
            int newSlotsCount = PerilSymbols.Count - 1;

            // Drops only the last symbol and slot, so the states of earlier slots are kept.
            PerilSymbols.RemoveAt(PerilSymbols.Count - 1);
            Array.Resize(ref DieSlots, newSlotsCount);
            SymbolBuffLevel--;

			Message.BuffLevelChanged.Send(this, oldBuff, SymbolBuffLevel, LogTag.Gameplay);

			// With no symbols left, the peril is removed from the tile manager after listeners
			// have seen the level change.
			if (PerilSymbols.Count == 0)
			{
				Game.Instance.TileManager.RemovePeril(this);
			}
		}

		public void AddStatusEffect(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
		{
			StatusEffectList.AddStatus(effectConfig, playedCardData, effectOptionalData);
		}

		public void OnSaveGamePreSerialize()
		{
            // Card is not a JsonProperty, so only its id is written, and OnSaveGameDeserialized
            // must look the card up again before Card is used.
            _serializedCardInstanceId = Card.InstanceId;
			StatusEffectList.OnSaveGamePreSerialize();
		}

		public void OnSaveGameDeserialized()
		{
			Card = Game.Instance.DeckManager.GetCardByInstanceId(_serializedCardInstanceId);

			StatusEffectList.OnSaveGameDeserialized();
		}
	}
}
