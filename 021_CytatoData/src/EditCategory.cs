namespace Cytato.Data
{
    /// <summary>
    /// Names of the edit categories (EditCategoryAttribute) that non-persistent forms share.
    /// </summary>
    public static class EditCategory
    {
        public const string Algemeen = "Algemeen";
        public const string Informatie = "Informatie";
    }
}
