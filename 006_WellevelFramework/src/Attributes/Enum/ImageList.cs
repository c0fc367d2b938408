namespace Wellevel.Framework.Attributes.Enum
{
    public enum ImageList
    {
        Default,
        Opmerking,
        Adres,
        Persoonlijk,
        Money,
        Return,
        Artikel,
        Persoon,
        Basis,
        Info,
        Alarm,
        Project,
        Levering,
        Contract,
        Bank,
        Selectie,
    }
}
