/*
 * Callback that may rewrite a dice symbol's resolution in place through the ref parameter.
 */
namespace RaldeRa.ArmelloEngine
{
	public 
	delegate void ChangeSymbolResolutionDelegate( ref SymbolResolver.Resolution resolution, DiceSymbol symbol, RollResolveType resolveType );
}
