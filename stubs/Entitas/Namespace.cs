// Stand-in for the Entitas library: the game only imports its namespace Entitas, which needs one type to exist.
namespace Entitas
{
	internal static class NamespacePlaceholder
	{
	}
}
