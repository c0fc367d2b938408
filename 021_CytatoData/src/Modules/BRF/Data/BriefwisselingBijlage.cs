/*
 * Stores one attachment row of a letter exchange: a file name, a required language, an optional
 * document group, and links to the owning Briefwisseling and to a BriefwisselingDetail. Because
 * DeferredDeletion is off, deleted rows are removed from the table instead of being flagged.
 * Briefwisseling.GetDocuments finds stored documents by this row's ID and may then delete these
 * rows. The temporary document reference exists only in memory.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// <para>Bijlagen bij briefwisselingen</para>
    /// </summary>
    [DeferredDeletion(false)]
    [ClsGuid("1ee35ec5-82a9-48c5-9401-e7e70d1ea8b9")]
    [Persistent("BRF_BriefwisselingBijlage")]
    public class BriefwisselingBijlage : CustomXPObject<BriefwisselingBijlage>
    {
        private string _bestandsnaam;

        /// <summary>
        /// Paired with Briefwisseling.BriefwisselingBijlageCollection; GetDocuments selects
        /// attachments by comparing this link's ID with the owner's ID.
        /// </summary>
        private Briefwisseling _briefwisseling;

        /// <summary>
        /// Paired with an association of the same name on BriefwisselingDetail, so an attachment
        /// can also be tied to one detail row.
        /// </summary>
        private BriefwisselingDetail _briefwisselingDetail;

        private BriefwisselingTempDocument _briefwisselingTempDocument;

        private Documentgroep _documentgroep;

        /// <summary>
        /// Required, so a row cannot be saved without a language.
        /// </summary>
        private Taal _taal;

        /// <summary>
        /// <para>Koppeling naar de parent Briefwisseling</para>
        /// </summary>      
        [Persistent("BriefwisselingFK")]
        [Association("BriefwisselingBijlage-Briefwisseling")]
        public Briefwisseling Briefwisseling
        {
            get { return _briefwisseling; }
            set { SetPropertyValue("Briefwisseling", ref _briefwisseling, value); }
        }

        /// <summary>
        /// Details bij de parent Briefwisseling
        /// </summary>
        [Persistent("BriefwisselingDetailFK")]
        [Association("BriefwisselingBijlage-BriefwisselingDetail")]
        public BriefwisselingDetail BriefwisselingDetail
        {
            get { return _briefwisselingDetail; }
            set { SetPropertyValue("BriefwisselingDetail", ref _briefwisselingDetail, value); }
        }

        /// <summary>
        /// Taal waarin het attachment genereerd moet worden
        /// </summary>
        [RequiredField]
        public Taal Taal
        {
            get
            {
                return _taal;
            }
            set
            {
                SetPropertyValue("Taal", ref _taal, value);
            }
        }

        /// <summary>
        ///     Textual description of document
        /// </summary>
        [RequiredField]
        [Size(250)]
        public string Bestandsnaam
        {
            get
            {
                return _bestandsnaam;
            }
            set
            {
                SetPropertyValue("Bestandsnaam", ref _bestandsnaam, value);
            }
        }

        /// <summary>
        /// Gelinkt aan persistent Documenten
        /// </summary>
        public Documentgroep Documentgroep
        {
            get { return _documentgroep; }
            // Has no Persistent or NonPersistent attribute, so it is stored under the default
            // mapping for the property.
            set { SetPropertyValue("Documentgroep", ref _documentgroep, value); }
        }

        /// <summary>
        /// NonPersistent property die gebruikt wordt voor het gebruik in de GridView, niet opslaan !
        /// </summary>
        [NonPersistent]
        public BriefwisselingTempDocument BriefwisselingTempDocument
        {
            get { return _briefwisselingTempDocument; }
            set { SetPropertyValue("BriefwisselingTempDocument", ref _briefwisselingTempDocument, value); }
        }

        public BriefwisselingBijlage(Session session) : base(session)
        {
        }

    }
}
