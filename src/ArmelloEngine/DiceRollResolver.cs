using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Resolves one creature's dice in a combat: what each symbol counts as (through the fighter's
	/// ResolveSymbolDelegate), which dice explode into an extra die, and the results so far.
	///
	/// UnresolvedCount counts the dice still to resolve: DiceRollConfig adds the dice it is given,
	/// each pushed resolution takes one away and each explosion adds one; the roll is finished when
	/// none is left. A resolution is worked out first (ResolveSymbol, which changes nothing, so it
	/// may also be asked to estimate a card's burn) and counted when the die lands
	/// (PushResolution).
	/// </summary>
	public class DiceRollResolver
	{
		private readonly ResolveSymbolDelegate _resolveSymbolDelegate;
		private readonly BonusExplodeDelegate _bonusExplodeDelegate;
		private readonly List<DiceSymbol> _explodes;
		private readonly List<DiceSymbol> _limitedExplodes;
		private readonly List<DiceSymbol> _limitedPierces;
		private readonly List<SymbolResolver.Resolution> _results = new List<SymbolResolver.Resolution>();
		private readonly Queue<DiceSymbol> _presetRollResults = new Queue<DiceSymbol>();

		/// <param name="explodes">Symbols that always explode.</param>
		/// <param name="limitedExplodes">Symbols that explode once each (a symbol listed twice explodes twice).</param>
		/// <param name="limitedPierces">Symbols whose hit pierces once each.</param>
		public DiceRollResolver(ResolveSymbolDelegate resolveSymbolDelegate, BonusExplodeDelegate bonusExplodeDelegate, CombatConfig combatConfig, PhaseType phase,
			List<DiceSymbol> explodes, List<DiceSymbol> limitedExplodes, List<DiceSymbol> limitedPierces)
		{
			_resolveSymbolDelegate = resolveSymbolDelegate;
			_bonusExplodeDelegate = bonusExplodeDelegate;
			CombatConfig = combatConfig;
			Phase = phase;
			_explodes = explodes != null ? new List<DiceSymbol>(explodes) : new List<DiceSymbol>();
			_limitedExplodes = limitedExplodes != null ? new List<DiceSymbol>(limitedExplodes) : new List<DiceSymbol>();
			_limitedPierces = limitedPierces != null ? new List<DiceSymbol>(limitedPierces) : new List<DiceSymbol>();
		}

		/// <summary>
		/// The fighter whose dice these are; null for a peril challenge.
		/// </summary>
		public CombatConfig CombatConfig { get; private set; }

		public PhaseType Phase { get; private set; }

		public int UnresolvedCount { get; set; }

		public virtual bool IsFinished { get { return UnresolvedCount <= 0; } }

		/// <summary>
		/// Whether exploding dice still roll an extra die.
		/// </summary>
		public virtual bool ShouldExplodeDice { get { return true; } }

		/// <summary>
		/// What each counted die resolved to, in the order they were counted.
		/// </summary>
		public List<SymbolResolver.Resolution> Results { get { return _results; } }

		/// <summary>
		/// Symbols the next instant rolls give, in order, in place of random ones (a scripted roll).
		/// </summary>
		public List<DiceSymbol> PresetRollResults
		{
			set
			{
				_presetRollResults.Clear();
				if (value != null)
				{
					foreach (DiceSymbol symbol in value)
					{
						_presetRollResults.Enqueue(symbol);
					}
				}
			}
		}

		/// <summary>
		/// What a symbol counts as for this fighter. A hit whose symbol has a limited pierce left
		/// becomes a pierce. The index is the number of dice already counted the same way (hits and
		/// pierces share one row).
		/// </summary>
		public virtual SymbolResolutionData ResolveSymbol(DiceSymbol symbol, RollResolveType resolveType, CardType cardType = CardType.Invalid)
		{
			SymbolResolver.Resolution resolution = _resolveSymbolDelegate != null
				? _resolveSymbolDelegate(symbol, CombatConfig, Phase, resolveType)
				: SymbolResolver.Resolution.Miss;

			bool usesLimitedPierce = false;
			if (resolution == SymbolResolver.Resolution.Hit && _limitedPierces.Contains(symbol))
			{
				resolution = SymbolResolver.Resolution.Pierce;
				usesLimitedPierce = true;
			}

			return new SymbolResolutionData
			{
				Symbol = symbol,
				Resolution = resolution,
				ResolutionIndex = CountResultsInRow(resolution),
				ResolveType = resolveType,
				CardType = cardType,
				UsesLimitedPierce = usesLimitedPierce,
			};
		}

		private int CountResultsInRow(SymbolResolver.Resolution resolution)
		{
			bool hitRow = resolution == SymbolResolver.Resolution.Hit || resolution == SymbolResolver.Resolution.Pierce;
			int count = 0;
			foreach (SymbolResolver.Resolution result in _results)
			{
				if (result == resolution || (hitRow && (result == SymbolResolver.Resolution.Hit || result == SymbolResolver.Resolution.Pierce)))
				{
					++count;
				}
			}
			return count;
		}

		/// <summary>
		/// Counts a resolved die (it has landed): it joins the results and leaves the unresolved
		/// count, and a limited pierce it used is spent.
		/// </summary>
		public virtual void PushResolution(SymbolResolutionData symbolResolutionData)
		{
			_results.Add(symbolResolutionData.Resolution);
			if (UnresolvedCount > 0)
			{
				--UnresolvedCount;
			}

			if (symbolResolutionData.UsesLimitedPierce)
			{
				_limitedPierces.Remove(symbolResolutionData.Symbol);
			}
		}

		/// <summary>
		/// How many extra dice a counted die brings: one when its symbol explodes (or a limited
		/// explode of its symbol is left, which is spent), and one more when it was burned from a
		/// card whose type earns a bonus explode. The extra dice join the unresolved count. None
		/// when exploding has stopped.
		/// </summary>
		public int ResolveExplode(SymbolResolutionData symbolResolutionData)
		{
			if (!ShouldExplodeDice)
			{
				return 0;
			}

			int count = 0;
			if (_explodes.Contains(symbolResolutionData.Symbol))
			{
				++count;
			}
			else if (_limitedExplodes.Remove(symbolResolutionData.Symbol))
			{
				++count;
			}

			if (symbolResolutionData.ResolveType == RollResolveType.Burned && symbolResolutionData.CardType != CardType.Invalid
				&& _bonusExplodeDelegate != null && _bonusExplodeDelegate(symbolResolutionData.CardType))
			{
				++count;
			}

			UnresolvedCount += count;
			return count;
		}

		/// <summary>
		/// Rolls one die at once, with no throw to watch: the next preset symbol, else a random
		/// face (a die has each symbol once).
		/// </summary>
		public DiceSymbol InstantRollDie()
		{
			if (_presetRollResults.Count > 0)
			{
				return _presetRollResults.Dequeue();
			}

			int faceCount = System.Enum.GetValues(typeof(DiceSymbol)).Length;
			return (DiceSymbol)Game.Instance.GameplayRandom.Next(0, faceCount);
		}

		public override string ToString()
		{
			return string.Format("[DiceRollResolver: Unresolved={0}, Results={1}]", UnresolvedCount, _results.Count);
		}
	}
}
