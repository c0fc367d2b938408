/*
 * Edit mode choices Internal, External and ExternalNonModal; their order sets their numeric
 * values.
 */
namespace Cytato.Generic.Controls
{
    public enum EditMode
    {
        Internal,
        External,
        ExternalNonModal
    }
}
