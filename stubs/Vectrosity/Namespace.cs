// Stand-in for the Vectrosity line library: the game only imports its namespace Vectrosity, which needs one type to exist.
namespace Vectrosity
{
	internal static class NamespacePlaceholder
	{
	}
}
