/*
 * Three toolbar placements: Boven 0, Onder 1, Verbeg 2.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum ToolbarLocatieType
    {
        Boven,
        Onder,
        Verbeg,
    }
}
