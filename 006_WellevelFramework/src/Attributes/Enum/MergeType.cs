/*
 * Merge source kinds starting at None (0), so an unset value equals None. Hoofdkantoor and User
 * are aliases of Kantoor and Gebruiker.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum MergeType
    {
        None,
        Kantoor,
        Gebruiker,
        Gebouw,
        Brief,
        Huureenheid,
        Eigenaar,
        Huurder,
        Borgsteller,
        Waarborg,
        Contactpersoon,
        Contract,
        Boeking,
        Touroperator,
        Prospect,
        Aanvrager,
        Leverancier,
        Verkoopsdossier,
        Opdracht,
        Document,
        Documentbeheer,
        Forms,
        Image,
        Hoofdkantoor = Kantoor,
        User = Gebruiker
    }
}
