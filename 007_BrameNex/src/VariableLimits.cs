/*
 * Names two kinds of variable limit handling: Inclusive and Modulo.
 */
namespace BrameNex
{
    public enum VariableLimits
    {
        Inclusive,
        Modulo,
    }
}
