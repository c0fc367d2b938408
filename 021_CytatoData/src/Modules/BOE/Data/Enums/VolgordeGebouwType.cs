/*
 * Building print order by Code (0) or Naam (1), each with a Description text.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    public enum VolgordeGebouwType
    {
        [Description("Afdrukken volgens code")]
        Code,
        [Description("Afdrukken volgens naam")]
        Naam
    }
}
