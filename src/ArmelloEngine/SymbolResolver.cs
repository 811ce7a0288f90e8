namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// What a die's symbol counts as once it is resolved for the creature that rolled it.
	/// </summary>
	public class SymbolResolver
	{
		public enum Resolution
		{
			/// <summary>Counts for nothing.</summary>
			Miss,
			/// <summary>One damage, unless a shield of the opponent blocks it.</summary>
			Hit,
			/// <summary>Blocks one hit of the opponent.</summary>
			Block,
			/// <summary>One damage that no shield blocks; it also cancels one of the opponent's shields.</summary>
			Pierce,
			/// <summary>A missed die that the opponent takes.</summary>
			Stolen,
			/// <summary>Meets one symbol of the peril being challenged.</summary>
			Perils
		}
	}
}
