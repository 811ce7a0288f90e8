// Stand-in for the SimpleJSON library: the game only imports its namespace SimpleJSONS, which needs one type to exist.
namespace SimpleJSONS
{
	internal static class NamespacePlaceholder
	{
	}
}
