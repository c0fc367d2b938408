/*
 * Declares an empty public class CompilerSwitch in the Cytato.Data namespace, with no members.
 */
namespace Cytato.Data
{
    public class CompilerSwitch
    {
    }
}
