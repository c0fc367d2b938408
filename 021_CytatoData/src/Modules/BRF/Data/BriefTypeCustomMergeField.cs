/*
 * Persisted XPO record in table BRF_BriefTypeCustomMergeField: a custom merge field described in
 * four text variants and tied to a BriefSoort. It owns a collection of
 * BriefTypeCustomMergeFieldDetail rows. Each detail row points back through its
 * BriefTypeCustomMergeField property, and XPO pairs the two ends by the shared association name.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BRF.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data
{
    [ClsGuid("50E7A2C8-2625-445E-AB67-5F33C21FA708")]
    [Persistent("BRF_BriefTypeCustomMergeField")]
    [DeferredDeletion(false)]
    public class BriefTypeCustomMergeField : CustomXPObject<BriefTypeCustomMergeField>
    {
        #region fields

        private BriefSoort _briefSoort;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;

        #endregion

        #region Properties

        public override string Caption
        {
            get
            {
                // Reads the backing field directly, which gives the same value as OmschrijvingN.
                return IsNewRecord ? "Merge field toevoegen" : "Merge field - " + _omschrijvingN;
            }
        }

        public BriefSoort BriefSoort
        {
            get => _briefSoort;
            set => SetPropertyValue(nameof(BriefSoort), ref _briefSoort, value);
        }

        /// <summary>
        /// This is the only required text. The unique index covers OmschrijvingN alone, so two
        /// records with the same text cannot both be saved even when their BriefSoort differs.
        /// </summary>
        [RequiredField]
        [Size(80)]
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [Indexed(Unique = true)]
        [Caption("Omschrijving")]
        public string OmschrijvingN
        {
            get => _omschrijvingN;
            set => SetPropertyValue(nameof(OmschrijvingN), ref _omschrijvingN, value);
        }

        /// <summary>
        /// The F, D and E variants carry no RequiredField, so they may stay empty.
        /// </summary>
        [Size(80)]
        [EditCategory("Algemeen")]
        public string OmschrijvingF
        {
            get => _omschrijvingF;
            set => SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value);
        }

        [Size(80)]
        [EditCategory("Algemeen")]
        public string OmschrijvingD
        {
            get => _omschrijvingD;
            set => SetPropertyValue(nameof(OmschrijvingD), ref _omschrijvingD, value);
        }

        [Size(80)]
        [EditCategory("Algemeen")]
        public string OmschrijvingE
        {
            get => _omschrijvingE;
            set => SetPropertyValue(nameof(OmschrijvingE), ref _omschrijvingE, value);
        }
        #endregion

        #region Collections
        /// <summary>
        /// This name must match the Association string on
        /// BriefTypeCustomMergeFieldDetail.BriefTypeCustomMergeField character for character, or
        /// XPO cannot link the two ends. The collection is fetched through GetAssociatedCollection
        /// under this property's name.
        /// </summary>
        [Association("BriefTypeCustomMergeFieldDetail-BriefTypeCustomMergeField")]
        public XPCollection<BriefTypeCustomMergeFieldDetail> CustomMergeFieldDetailCollection => GetAssociatedCollection<BriefTypeCustomMergeFieldDetail>(nameof(CustomMergeFieldDetailCollection));
        #endregion

        #region Constructor
        public BriefTypeCustomMergeField(Session session) : base(session) { }
        #endregion
    }
}
