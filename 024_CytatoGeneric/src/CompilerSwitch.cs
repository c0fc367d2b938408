/*
 * Declares an empty public class that has no members and no behavior.
 */
namespace Cytato.Generic
{
    public class CompilerSwitch
    {
    }
}
