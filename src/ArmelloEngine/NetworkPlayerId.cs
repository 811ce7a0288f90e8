/*
 * 64-bit player id; zero is Invalid and Max is ulong.MaxValue.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum NetworkPlayerId : ulong
	{
		Invalid = 0,
		Max		= 0xFFFFFFFFFFFFFFFF
	}
}
