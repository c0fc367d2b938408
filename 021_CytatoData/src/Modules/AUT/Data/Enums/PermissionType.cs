using System;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AUT.Data.Enums
{
    /// <summary>
    /// Enum om aan te duiden welke type rechten gebruikt/opgevraagd worden
    /// </summary>
    [Flags]
    public enum PermissionType
    {
        /// <summary>
        /// Geen rechten.
        /// </summary>
        None = 0,

        /// <summary>
        /// Mag lezen van het opgeveragte object.
        /// </summary>
        View = 1,

        /// <summary>
        /// Mag toevoegen op het opgevraagde object.
        /// </summary>
        Add = 2,

        /// <summary>
        /// Mag wijzigen op het opgevraagde object.
        /// </summary>
        Modify = 4,

        /// <summary>
        /// Mag verwijderen van het opgevraagde object.
        /// </summary>
        Delete = 8,

        /// <summary>
        /// Mag read-only werken op het opgevraagde object (record-level).
        /// </summary>
        ProtectedRecords = 16,

        /// <summary>
        /// Mag read-only werken op het opgevraagde object (field-level).
        /// </summary>
        ProtectedFields = 32,
    }
}
