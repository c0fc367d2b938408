/*
 * Persists rows in SYS_GebruikerUsage, each holding a LastLogin timestamp and a Computer string
 * linked to one Gebruiker. Every setter goes through SetPropertyValue so XPO tracks changes.
 */
using System;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Data.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes a delete remove the row instead of marking it.
    /// </summary>
    [DeferredDeletion(false), Persistent("SYS_GebruikerUsage")]
    public class GebruikerUsage : CustomXPObject<GebruikerUsage>
    {
        private string _computer;
        private Gebruiker _gebruiker;
        private DateTime _lastLogin;
        public DateTime LastLogin { get => _lastLogin; set => SetPropertyValue(nameof(LastLogin), ref _lastLogin, value); }
        /// <summary>
        /// The column holds at most 500 characters.
        /// </summary>
        [Size(500)]
        public string Computer { get => _computer; set => SetPropertyValue(nameof(Computer), ref _computer, value); }
        /// <summary>
        /// Stored in column GebruikerFK; the association name ties it to a matching Association on
        /// Gebruiker.
        /// </summary>
        [Persistent("GebruikerFK"), Association("GebruikerUsage-Gebruiker")]
        public Gebruiker Gebruiker { get => _gebruiker; set => SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); }
        public GebruikerUsage( Session session ) : base( session )
        { }
    }
}
