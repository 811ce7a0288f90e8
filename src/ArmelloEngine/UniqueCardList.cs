using System;
using System.Collections.Generic;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// A list of cards of one type, each named once (a bot's preferred or shunned cards).
	/// </summary>
	[Serializable]
	public class UniqueCardList
	{
		public CardType CardType;
		public List<GameDatabaseAssetId> CardAssetIDs = new List<GameDatabaseAssetId>();

		public UniqueCardList(CardType cardType)
		{
			CardType = cardType;
		}

		public UniqueCardList(UniqueCardList other)
		{
			CardType = other.CardType;
			CardAssetIDs = other.CardAssetIDs != null ? new List<GameDatabaseAssetId>(other.CardAssetIDs) : new List<GameDatabaseAssetId>();
		}
	}
}
