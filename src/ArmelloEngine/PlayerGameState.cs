/*
 * Player progress states; implicit values put PreGameHeroSelected and PreGameItemSelected at 6 and
 * 7, after Play and Invalid.
 */
using RaldeRa.Common;


namespace RaldeRa.ArmelloEngine
{
	public enum PlayerGameState
	{
		PreGameSetup,
		PreGameReady,
		PreGameLoading,
		Setup,
		Play,
		Invalid,
		PreGameHeroSelected,
		PreGameItemSelected
	}
}
