// Stand-in for the FMODUnity namespace of the FMOD Unity integration: two game files import it without using any of its types.
namespace FMODUnity
{
    internal static class NamespaceMarker
    {
    }
}
