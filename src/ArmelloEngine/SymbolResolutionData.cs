using System;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// One resolved die: its symbol, what it counts as, and its place among the dice that count the
	/// same (for a peril, the index of the peril symbol it meets).
	/// </summary>
	[Serializable]
	public class SymbolResolutionData
	{
		public DiceSymbol Symbol;
		public SymbolResolver.Resolution Resolution;
		public int ResolutionIndex;

		/// <summary>
		/// Rolled, burned (from a card) or locked.
		/// </summary>
		public RollResolveType ResolveType;

		/// <summary>
		/// The type of the burned card; Invalid for a die.
		/// </summary>
		public CardType CardType = CardType.Invalid;

		/// <summary>
		/// The hit was turned into a pierce by one of the fighter's limited pierces, which is used
		/// up when the die is pushed.
		/// </summary>
		public bool UsesLimitedPierce;

		public override string ToString()
		{
			return string.Format("[SymbolResolutionData: Symbol={0}, Resolution={1}, ResolutionIndex={2}, ResolveType={3}]", Symbol, Resolution, ResolutionIndex, ResolveType);
		}
	}
}
