/*
 * Persisted row in table BRF_BriefTypeCustomMergeFieldDetail that links one
 * BriefTypeCustomMergeField to a merge field number. A parent can own many such rows.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.BRF.Data
{
    [ClsGuid("320504D7-9953-4E28-9A2A-803FF17D053A")]
    [Persistent("BRF_BriefTypeCustomMergeFieldDetail")]
    [DeferredDeletion(false)]
    public class BriefTypeCustomMergeFieldDetail : CustomXPObject<BriefTypeCustomMergeFieldDetail>
    {
        #region fields

        private BriefTypeCustomMergeField _briefTypeCustomMergeField;
        private int? _mergeFieldId;

        #endregion

        #region Properties

        /// <summary>
        /// This association name pairs the reference with the parent's
        /// CustomMergeFieldDetailCollection, so assigning a parent here places the row in that
        /// collection.
        /// </summary>
        [Association("BriefTypeCustomMergeFieldDetail-BriefTypeCustomMergeField")]
        [RequiredField]
        public BriefTypeCustomMergeField BriefTypeCustomMergeField
        {
            get => _briefTypeCustomMergeField;
            set => SetPropertyValue(nameof(BriefTypeCustomMergeField), ref _briefTypeCustomMergeField, value);
        }

        /// <summary>
        /// The merge field is stored as a plain number, not a reference. Nothing in this class
        /// checks that the number matches an existing field.
        /// </summary>
        [RequiredField]
        [ShowInChildRecord]
        [Caption("Merge field")]
        public int? MergeFieldId
        {
            get => _mergeFieldId;
            set => SetPropertyValue(nameof(MergeFieldId), ref _mergeFieldId, value);
        }
        #endregion

        #region Constructor
        public BriefTypeCustomMergeFieldDetail(Session session) : base(session) { }
        #endregion
    }
}
