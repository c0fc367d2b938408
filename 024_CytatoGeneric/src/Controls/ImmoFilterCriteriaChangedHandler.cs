/*
 * Parameterless callback raised when the filter criteria change.
 */
namespace Cytato.Generic.Controls
{
    public delegate void ImmoFilterCriteriaChangedHandler();
}
