using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Resolves a hero's dice against a peril: a symbol meets the first of the peril's symbols
	/// that is the same and still unmet. The slot is Pending while the die is on its way and
	/// Fulfilled once it lands; other symbols miss. Dice stop exploding once every slot is met.
	/// </summary>
	public class PerilsDiceRollResolver : DiceRollResolver
	{
		public PerilsDiceRollResolver(BonusExplodeDelegate bonusExplodeDelegate, PhaseType phase, List<DiceSymbol> explodes, List<DiceSymbol> limitedExplodes, Peril peril)
			: base(null, bonusExplodeDelegate, null, phase, explodes, limitedExplodes, null)
		{
			Peril = peril;
		}

		public Peril Peril { get; private set; }

		public override bool ShouldExplodeDice
		{
			get
			{
				foreach (Peril.PerilDieSlot slot in Peril.DieSlots)
				{
					if (slot == Peril.PerilDieSlot.Unfulfilled)
					{
						return true;
					}
				}
				return false;
			}
		}

		public override SymbolResolutionData ResolveSymbol(DiceSymbol symbol, RollResolveType resolveType, CardType cardType = CardType.Invalid)
		{
			SymbolResolutionData data = new SymbolResolutionData
			{
				Symbol = symbol,
				Resolution = SymbolResolver.Resolution.Miss,
				ResolutionIndex = -1,
				ResolveType = resolveType,
				CardType = cardType,
			};

			for (int i = 0; i < Peril.DieSlots.Length && i < Peril.PerilSymbols.Count; ++i)
			{
				if (Peril.DieSlots[i] == Peril.PerilDieSlot.Unfulfilled && Peril.PerilSymbols[i] == symbol)
				{
					Peril.DieSlots[i] = Peril.PerilDieSlot.Pending;
					data.Resolution = SymbolResolver.Resolution.Perils;
					data.ResolutionIndex = i;
					break;
				}
			}

			return data;
		}

		public override void PushResolution(SymbolResolutionData symbolResolutionData)
		{
			base.PushResolution(symbolResolutionData);

			int index = symbolResolutionData.ResolutionIndex;
			if (symbolResolutionData.Resolution == SymbolResolver.Resolution.Perils && index >= 0 && index < Peril.DieSlots.Length)
			{
				Peril.DieSlots[index] = Peril.PerilDieSlot.Fulfilled;
			}
		}
	}
}
