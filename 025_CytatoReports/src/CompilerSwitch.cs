/*
 * Declares an empty public class with no members.
 */
namespace Cytato.Reports
{
    public class CompilerSwitch
    {
    }
}
