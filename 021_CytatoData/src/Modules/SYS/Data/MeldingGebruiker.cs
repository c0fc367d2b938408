/*
 * Per-user tracking row for a notice, kept in SYS_MeldingGebruiker, that ties one Gebruiker to one
 * Melding. It records a view count, the first and last view moments and the moment a response was
 * given. The Melding property is the single end of the association whose collection sits on
 * Melding. A unique index over Melding and Gebruiker allows at most one row per user per notice,
 * so callers must update an existing row rather than add a second.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using System;

// Melding module
namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// MeldingGebruiker class
    /// </summary>  
    [DeferredDeletion(false)]
    [Persistent("SYS_MeldingGebruiker")]
    [ClsGuid("24b9ac7f-7d80-4c2d-b088-e231c4503f91")]
    public class MeldingGebruiker : CustomXPObject<MeldingGebruiker>
    {
        /// <summary>
        /// The DateTime fields are not nullable, so a moment that has not happened yet, such as a
        /// response never given, reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _eersteView;
        private Gebruiker _gebruiker;
        private DateTime _laatsteView;
        private Melding _melding;
        private DateTime _responsTijdstip;
        /// <summary>
        /// Views starts at 0. Nothing in this class increments it or keeps it in step with
        /// EersteView and LaatsteView, so callers do that bookkeeping.
        /// </summary>
        private int _views;

        /// <summary>
        /// Gebruiker
        /// </summary>
        [EditCategory("Algemeen")]
        [RequiredField]
        public Gebruiker Gebruiker
        {
            get => _gebruiker;
            set => SetPropertyValue("Gebruiker", ref _gebruiker, value);
        }

        /// <summary>
        /// Aantal views
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Views")]
        public int Views
        {
            get => _views;
            set => SetPropertyValue("Views", ref _views, value);
        }

        /// <summary>
        /// Eerste view
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Eerste gezien op")]
        public DateTime EersteView
        {
            get => _eersteView;
            set => SetPropertyValue("EersteView", ref _eersteView, value);
        }

        /// <summary>
        /// Laatste view
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Laatst gezien op")]
        public DateTime LaatsteView
        {
            get => _laatsteView;
            set => SetPropertyValue("LaatsteView", ref _laatsteView, value);
        }

        /// <summary>
        /// Responstijdstip
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Responstijdstip")]
        public DateTime ResponsTijdstip
        {
            get => _responsTijdstip;
            set => SetPropertyValue("ResponsTijdstip", ref _responsTijdstip, value);
        }

        /// <summary>
        /// Melding
        /// </summary>
        [Association("MeldingGebruiker-Melding"), Indexed("Gebruiker", Unique = true)]
        public Melding Melding
        {
            get => _melding;
            set => SetPropertyValue("Melding", ref _melding, value);
        }

        /// <summary>
        /// contstructor.
        /// </summary>
        /// <param name="session"></param>
        public MeldingGebruiker(Session session) : base(session)
        {
        }
        
    }
}
