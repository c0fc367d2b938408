/*
 * Order of an attendance list, Privatief 0 or Alfabetisch 1, each with a Description text.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    public enum VolgordeAanwezigheidslijstType
    {
        [Description("Privatief")]
        Privatief,
        [Description("Alfabetisch")]
        Alfabetisch
    }
}
