/*
 * Two address kinds, Standaard 0 and Communicatie 1, each with a Description text.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    public enum TypeAdresType
    {
        [Description("Algemeen adres")]
        Standaard,
        [Description("Communicatie adres")]
        Communicatie
    }
}
