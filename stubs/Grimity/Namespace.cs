// Stand-in for the Grimity logging library: the game only imports its namespace Grimity.Logging, which needs one type to exist.
namespace Grimity.Logging
{
	internal static class NamespacePlaceholder
	{
	}
}
