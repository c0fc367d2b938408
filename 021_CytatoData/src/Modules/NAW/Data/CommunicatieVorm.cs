/*
 * Holds one set of communication preferences: the Afdruk, Email, Fax and Aangepast flags, an
 * optional alternative address, and the applications chosen in Applicatie. The record links
 * through three separate associations to a Klant, a Leverancier or a Gebouw, and each link is
 * stored in its own foreign-key column. Per-report overrides live in an aggregated collection of
 * CommunicatieVormRapport rows, which XPO treats as part of this record.
 */
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.NAW.Data
{
    /// <summary>
    /// Deletion removes the row physically rather than marking it. Because the collection is
    /// aggregated, the report rows are deleted along with it.
    /// </summary>
    [DeferredDeletion(false)]
    [ClsGuid("fd64156d-a057-4c8b-9631-06ebde7f5edf")]
    [Persistent("NAW_Communicatievorm")]
    public class CommunicatieVorm : CustomXPObject<CommunicatieVorm>
    {
        private bool _aangepast;
        private bool _afdruk;
        private string _altEmail;
        private Applicatie _applicatie;
        private bool _email;
        private bool _fax;
        private Gebouw _gebouw;


        private Klant _klant;

        private Leverancier _leverancier;

        public CommunicatieVorm(Session session) : base(session)
        {
        }

        /// <summary>
        /// Applicatie values are combined with | elsewhere in this module, so one record can hold
        /// several applications at once.
        /// </summary>
        [Caption("Beschikbaar in"), RequiredField]
        public Applicatie Applicatie
        {
            get => _applicatie;
            set { SetPropertyValue(nameof(Applicatie), ref _applicatie, value); }
        }

        /// <summary>
        /// Each association name must match the one declared on the related class so XPO can wire
        /// both ends. Nothing here requires exactly one of the three links to be set.
        /// </summary>
        [Association("CommunicatieVorm-Klant"), Persistent("KlantFK")]
        public Klant Klant
        {
            get => _klant;
            set { SetPropertyValue(nameof(Klant), ref _klant, value); }
        }

        [Association("CommunicatieVorm-Leverancier"), Persistent("LeverancierFK")]
        public Leverancier Leverancier
        {
            get => _leverancier;
            set { SetPropertyValue(nameof(Leverancier), ref _leverancier, value); }
        }

        [Association("CommunicatieVorm-Gebouw"), Persistent("GebouwFK")]
        [ShowInChildRecord]
        public Gebouw Gebouw
        {
            get => _gebouw;
            set { SetPropertyValue(nameof(Gebouw), ref _gebouw, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Afdruk
        {
            get => _afdruk;
            set { SetPropertyValue(nameof(Afdruk), ref _afdruk, value); }
        }

        [EditCategory("Algemeen"), Caption("E-mail"), ShowInChildRecord]
        public bool Email
        {
            get => _email;
            set { SetPropertyValue(nameof(Email), ref _email, value); }
        }

        [EditCategory("Algemeen"), Caption("Alternatief e-mailadres"), ShowInChildRecord]
        [Tooltip("Opgelet, alternatief e-mailadres enkel invullen indien afwijkend van normaal e-mailadres!")]
        [Size(255)]
        public string AltEmail
        {
            get => _altEmail;
            set { SetPropertyValue(nameof(AltEmail), ref _altEmail, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Fax
        {
            get => _fax;
            set { SetPropertyValue(nameof(Fax), ref _fax, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Aangepast
        {
            get => _aangepast;
            set { SetPropertyValue(nameof(Aangepast), ref _aangepast, value); }
        }
        
        /// <summary>
        /// The association name matches CommunicatieVormRapport.CommunicatieVorm.
        /// GetAssociatedCollection returns the XPO collection for that link, and Aggregated makes
        /// its rows owned by this record.
        /// </summary>
        [Association("CommunicatieVormRapport-CommunicatieVorm"), Aggregated]
        public XPCollection<CommunicatieVormRapport> CommunicatieVormRapportCollection =>
            GetAssociatedCollection<CommunicatieVormRapport>(nameof(CommunicatieVormRapportCollection));
        
    }
}
