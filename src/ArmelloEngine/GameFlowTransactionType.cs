/*
 * Game flow transaction kinds with explicit values; None is -1, ChooseRumour zero.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum GameFlowTransactionType
	{
		None = -1,
		ChooseRumour = 0,
		CardDraw = 1,
		Explore = 2,
		Peril = 3,
		Combat = 4,
		Quest = 5,
		KingsDec = 6
	}
}
