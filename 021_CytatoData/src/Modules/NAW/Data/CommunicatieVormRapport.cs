/*
 * Stores a per-report override of a CommunicatieVorm: for one RapportAutoGeadresseerde it holds
 * its own Afdruk, Email, Fax and Aangetekend flags and an alternative address. Both links are
 * required, and a composite unique index allows only one row for each pair of communication form
 * and report. The displayed Type is taken from the linked report, not from a stored column.
 */
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.RPT.Data;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data
{
    [DeferredDeletion(false)]
    [ClsGuid("ceb633d5-252e-4548-a428-1ce87f2db394")]
    [Persistent("NAW_CommunicatieVormRapport")]
    public class CommunicatieVormRapport : CustomXPObject<CommunicatieVormRapport>
    {
        private bool _aangetekend;

        private bool _afdruk;

        private string _altEmail;


        private CommunicatieVorm _communicatieVorm;


        private bool _email;

        private bool _fax;

        private RapportAutoGeadresseerde _rapportAutoGeadresseerde;

        public CommunicatieVormRapport(Session session) : base(session)
        {
        }

        /// <summary>
        /// The index spans this column and RapportAutoGeadresseerde. For example, saving the same
        /// communication form linked twice to one report is rejected.
        /// </summary>
        [RequiredField, Indexed("RapportAutoGeadresseerde", Unique = true)]
        [Association("CommunicatieVormRapport-CommunicatieVorm"), Persistent("CommunicatieVormFK")]
        public CommunicatieVorm CommunicatieVorm
        {
            get { return _communicatieVorm; }
            set { SetPropertyValue(nameof(CommunicatieVorm), ref _communicatieVorm, value); }
        }

        /// <summary>
        /// The association name must match one declared on RapportAutoGeadresseerde so XPO can pair
        /// the two ends.
        /// </summary>
        [RequiredField]
        [Association("CommunicatieVormRapport-RapportAutoGeadresseerde"),
         Persistent("RapportAutoGeadresseerdeFK")]
        public RapportAutoGeadresseerde RapportAutoGeadresseerde
        {
            get { return _rapportAutoGeadresseerde; }
            set { SetPropertyValue(nameof(RapportAutoGeadresseerde), ref _rapportAutoGeadresseerde, value); }
        }

        /// <summary>
        /// Computed on read and has no setter, so XPO does not store it. When no report is linked,
        /// it falls back to BriefwisselingMailing.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ReadOnly(true), ShowInChildRecord]
        public CommunicatieVormType Type => RapportAutoGeadresseerde?.Type ?? CommunicatieVormType.BriefwisselingMailing;
        
        [EditCategory("Algemeen"), Caption("Afdruk"), ShowInChildRecord]
        public bool Afdruk
        {
            get { return _afdruk; }
            set { SetPropertyValue(nameof(Afdruk), ref _afdruk, value); }
        }

        [EditCategory("Algemeen"), Caption("E-mail"), ShowInChildRecord]
        public bool Email
        {
            get { return _email; }
            set { SetPropertyValue(nameof(Email), ref _email, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Fax
        {
            get { return _fax; }
            set { SetPropertyValue(nameof(Fax), ref _fax, value); }
        }

        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Aangetekend
        {
            get { return _aangetekend; }
            set { SetPropertyValue(nameof(Aangetekend), ref _aangetekend, value); }
        }

        /// <summary>
        /// Capped at 255 characters, like AltEmail on CommunicatieVorm.
        /// </summary>
        [EditCategory("Algemeen"), Caption("Alternatief e-mail adres"), ShowInChildRecord, Size(255)]
        public string AltEmail
        {
            get { return _altEmail; }
            set { SetPropertyValue(nameof(AltEmail), ref _altEmail, value); }
        }
    }
}
