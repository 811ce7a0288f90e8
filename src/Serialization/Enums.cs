/*
 * Declares a two-way show-or-hide choice, whose default ShowIfFound is 0, and an interface
 * exposing a read-only string-table prefix.
 */
namespace RaldeRa.Serialization
{
    public enum HideableAttributeType
    {
        ShowIfFound,
        HideIfFound,
    }

    public interface ILocalizable
    {
        string StringTablePrefix
        {
            get;
        }
    }
}
