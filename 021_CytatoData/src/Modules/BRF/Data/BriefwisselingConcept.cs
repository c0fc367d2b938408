/*
 * Stores a draft of a Briefwisseling: the owning letter, a merge type text of up to 350
 * characters, a linked document, a document group and three flags. Rows belong to the owner's
 * aggregated concept collection, and while any row exists the owner's Caption shows the concept
 * label. With DeferredDeletion off, deleted rows are removed outright.
 */
using DevExpress.Xpo;
using Cytato.Data.Modules.DOC.Data;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.BRF.Data
{
	[Persistent("BRF_BriefwisselingConcept")]
	[DeferredDeletion(false)]
	[ClsGuid("b715fb0d-3d1e-441e-ba48-82eadfca5ad8")]
	[Caption("Concepten")]
	public class BriefwisselingConcept : CustomXPObject<BriefwisselingConcept>
	{
		private Briefwisseling _briefwisseling;

		private Cytato.Data.Modules.DOC.Data.Document _document;

		private bool _grouped;

		private string _mergeType;

		private bool _rtf;

		private bool _wizardModus;

        /// <summary>
        /// Stored in column DocumentgroepFK, whose name differs from the property name
        /// DocgroepForAll.
        /// </summary>
        private Cytato.Data.Modules.DOC.Data.Documentgroep _docgroepForAll;


        [Persistent("BriefwisselingFK")]
		[Association("BriefwisselingConcept-Briefwisseling")]
		public Briefwisseling Briefwisseling
		{
			get
			{
				return _briefwisseling;
			}
			set
			{
				// Setting this also updates the owner's BriefwisselingConceptCollection through
				// the shared association.
				SetPropertyValue("Briefwisseling", ref _briefwisseling, value);
			}
		}

		[Size(350)]
		public string MergeType
		{
			get
			{
				return _mergeType;
			}
			set
			{
				SetPropertyValue("MergeType", ref _mergeType, value);
			}
		}

		[Persistent("DocumentFK")]
		public Cytato.Data.Modules.DOC.Data.Document Document
		{
			get
			{
				return _document;
			}
			set
			{
				SetPropertyValue("Document", ref _document, value);
			}
		}

		public bool Rtf
		{
			get
			{
				return _rtf;
			}
			set
			{
				SetPropertyValue("Rtf", ref _rtf, value);
			}
		}

		public bool WizardModus
		{
			get
			{
				return _wizardModus;
			}
			set
			{
				SetPropertyValue("WizardModus", ref _wizardModus, value);
			}
		}

		public bool Grouped
		{
			get
			{
				return _grouped;
			}
			set
			{
				SetPropertyValue("Grouped", ref _grouped, value);
			}
		}

        [Persistent("DocumentgroepFK")]
        public Cytato.Data.Modules.DOC.Data.Documentgroep DocgroepForAll
        {
            get { return _docgroepForAll; }
            set { SetPropertyValue("DocgroepForAll", ref _docgroepForAll, value); }
        }

        public BriefwisselingConcept(Session session) : base(session)
		{
		}
	}
}
