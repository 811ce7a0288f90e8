/*
 * Declares a three-valued enum whose first member, Female, is 0 and therefore the default.
 */
namespace RaldeRa.Common
{
    public enum Gender
    {
        Female,
        Male,
        Cutie,
    }
}
