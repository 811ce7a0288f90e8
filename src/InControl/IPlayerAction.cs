/*
 * Named player action that loads from a binary reader, checks for a binding, and exposes button
 * state flags.
 */
using System.IO;


namespace InControl
{
	public interface IPlayerAction
	{
		string Name { get; }
		
		void Load( BinaryReader reader );
		
		bool HasBinding( BindingSource binding );
		
		bool HasChanged  { get; }
		bool IsPressed   { get; }
		bool WasPressed  { get; }
		bool WasReleased { get; }
	}
}
