/*
 * Load progress of a game: fresh, loading, or loaded.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameLoadState
	{
		Fresh,
		Loading,
		Loaded
	}
}
