/*
 * Holds the per-instance state of a card, kept apart from the shared card definition and
 * serialized with Newtonsoft.Json; MemberSerialization.OptIn means only members marked
 * [JsonProperty] are written.
 */
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class CardInstanceData
	{
		CardInstanceData() {}

		/// <summary>
		/// Symbol and PreviousSymbol start equal, so no temporary symbol change is pending.
		/// SkinIndex -1 is the value Card also uses when no preferred skin applies.
		/// </summary>
		public CardInstanceData(InstanceId instanceId, bool temporary, DiceSymbol symbol)
		{
			InstanceId = instanceId;
			IsTemporary = temporary;
			Symbol = symbol;
			PreviousSymbol = symbol;
			SkinIndex = -1;
		}

		public CardInstanceData(CardInstanceData instanceData)
		{
			InstanceId = instanceData.InstanceId;
			IsTemporary = instanceData.IsTemporary;
			Symbol = instanceData.Symbol;
			PreviousSymbol = instanceData.PreviousSymbol;
			SkinIndex = instanceData.SkinIndex;
		}

		[JsonProperty]
		public InstanceId InstanceId { get; set; }

		[JsonProperty]
		public bool IsTemporary { get; set; }

		[JsonProperty]
		public DiceSymbol Symbol { get; set; }

		[JsonProperty]
		public DiceSymbol PreviousSymbol { get; set; }

		[JsonProperty]
		public CardSource Source { get; set; }

		[JsonProperty]
		public int SkinIndex { get; set; }
	}
}
