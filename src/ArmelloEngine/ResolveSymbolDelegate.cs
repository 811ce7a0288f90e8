/*
 * Callback mapping a dice symbol, fighter config, phase and resolve type to a Resolution.
 */
namespace RaldeRa.ArmelloEngine
{
	public
	delegate SymbolResolver.Resolution ResolveSymbolDelegate(
		DiceSymbol symbol, CombatConfig fighter, PhaseType phase, RollResolveType resolveType );
}
