/*
 * Lists the six formats that each variable in Variables is coded for.
 */
namespace BrameNex
{
    public enum FileTypes {
        XXT,
        Pason,
        Keydrill,
        Benchtree,
        Tolteq,
        Noralis
    }
}
