/*
 * Read-only input state flags: changed, pressed, was pressed, was released.
 */
namespace InControl
{
	public interface IInputControl
	{
		bool HasChanged { get; }
		bool IsPressed  { get; }
		bool WasPressed { get; }
		bool WasReleased { get; }
	}
}
