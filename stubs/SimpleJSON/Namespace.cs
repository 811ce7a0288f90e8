// Stand-in for the SimpleJSON library: the game only imports its namespace SimpleJSON, which needs one type to exist.
namespace SimpleJSON
{
	internal static class NamespacePlaceholder
	{
	}
}
