using Cytato.Data.Modules.AUT.Data.Enums;

namespace Cytato.Data.Modules.AUT.Representation
{
    /// <summary>
    /// Veiligheidsobject info.
    /// </summary>
    public struct SecureObjectInfo
    {
        /// <summary>
        ///  Categorie.
        /// </summary>
        public string Category;

        /// <summary>
        /// Objecttype.
        /// </summary>
        public ObjectType ObjectType;

        /// <summary>
        /// Vriendelijk omschrijving.
        /// </summary>
        public string FriendlyDescription;

        /// <summary>
        /// Vriendelijk naam.
        /// </summary>
        public string FriendlyName;

        /// <summary>
        /// Guid.
        /// </summary>
        public string GUID;
    }
}
