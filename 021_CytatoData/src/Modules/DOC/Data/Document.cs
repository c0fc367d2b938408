/*
 * Persistent XPO business object mapped to the DOC_Document table. It describes one document with
 * four description fields and four file-name fields, which the captions label Dutch (N), French
 * (F), German (D) and English (E). It can be linked to a document group, a dossier, a building, a
 * customer, a supplier and an assignment, and it owns three child collections. Read-only flags
 * report which language variants have a file name. CopyToTempFolder copies a source file into a
 * fresh folder and records the copy's location in the in-memory TempPath.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using System.Linq.Expressions;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.DOC.Data.Enums;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Vertalingen.Literals;
using System.IO;

namespace Cytato.Data.Modules.DOC.Data
{
    /// <summary>
    /// With deferred deletion turned off, XPO removes deleted rows physically instead of marking
    /// them as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("DOC_Document")]
    [ClsGuid("86c415d8-311d-4d64-ae48-cff0f9669ff5")]
    public class Document : CustomXPObject<Document>
    {
        public Document(Session session) : base(session)
        {
        }

        public override string Caption
        {
            // For an unsaved record, the Toevoegen resource text fills the placeholder. Otherwise
            // the Dutch description OmschrijvingN does, so the caption follows edits to that
            // field.
            get => string.Format(Resources.Document_Caption_Document____0_, IsNewRecord ? Resources.Document_Caption_Toevoegen : OmschrijvingN);
        }

        private Documentgroep _documentgroep;
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Caption("Type document")]
        [RequiredField]
        [Indexed(Unique = false)]
        public Documentgroep Documentgroep
        {
            get
            {
                return _documentgroep;
            }
            set
            {
                // XPO's SetPropertyValue compares the new value with the field. Only when they
                // differ does it store the value, mark the object modified and raise change
                // notification. Every setter in this class goes through it for that reason.
                SetPropertyValue<Documentgroep>(nameof(Documentgroep), ref _documentgroep, value);
            }
        }

        private int _recordId;
        [RequiredField]
        public int RecordID
        {
            get
            {
                return _recordId;
            }
            set
            {
                SetPropertyValue(nameof(RecordID), ref _recordId, value);
            }
        }

        private Dossier _dossier;
        [EditCategory("Algemeen")]
        [ApplicatieFilter(Applicatie.Syndic)]
        [Persistent("DossierFK")]
        public Dossier Dossier
        {
            get
            {
                return _dossier;
            }
            set
            {
                SetPropertyValue<Dossier>(nameof(Dossier), ref _dossier, value);
            }
        }

        private DateTime _datum;
        [RequiredField]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        public DateTime Datum
        {
            get
            {
                return _datum;
            }
            set
            {
                SetPropertyValue(nameof(Datum), ref _datum, value);
            }
        }


        private InUitType _inUit;
        [EditCategory("Algemeen")]
        public InUitType InUit
        {
            get
            {
                return _inUit;
            }
            set
            {
                SetPropertyValue<InUitType>(nameof(InUit), ref _inUit, value);
            }
        }

        private string _omschrijvingN;
        [Size(250)]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Caption("Omschrijving")]
        [RequiredField]
        public string OmschrijvingN
        {
            get
            {
                return _omschrijvingN;
            }
            set
            {
                SetPropertyValue(nameof(OmschrijvingN), ref _omschrijvingN, value);
            }
        }

        private string _omschrijvingF;
        [Size(250)]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Caption("Frans")]
        public string OmschrijvingF
        {
            get
            {
                return _omschrijvingF;
            }
            set
            {
                SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value);
            }
        }

        private string _omschrijvingD;
        [Size(250)]
        [EditCategory("Algemeen")]
        [Caption("Duits")]
        [ShowInChildRecord]
        public string OmschrijvingD
        {
            get
            {
                return _omschrijvingD;
            }
            set
            {
                SetPropertyValue(nameof(OmschrijvingD), ref _omschrijvingD, value);
            }
        }

        private string _omschrijvingE;
        [Size(250)]
        [EditCategory("Algemeen")]
        [Caption("Engels")]
        [ShowInChildRecord]
        public string OmschrijvingE
        {
            get
            {
                return _omschrijvingE;
            }
            set
            {
                SetPropertyValue(nameof(OmschrijvingE), ref _omschrijvingE, value);
            }
        }

        private string _bestandsnaamN;
        [Size(250)]
        [EditCategory("Document")]
        [Caption("Nederlands")]
        public string BestandsnaamN
        {
            get
            {
                return _bestandsnaamN;
            }
            set
            {
                SetPropertyValue(nameof(BestandsnaamN), ref _bestandsnaamN, value);
            }
        }

        private string _bestandsnaamF;
        [Size(250)]
        [EditCategory("Document")]
        [Caption("Frans")]
        public string BestandsnaamF
        {
            get
            {
                return _bestandsnaamF;
            }
            set
            {
                SetPropertyValue(nameof(BestandsnaamF), ref _bestandsnaamF, value);
            }
        }

        private string _bestandsnaamD;
        [Size(250)]
        [EditCategory("Document")]
        [Caption("Duits")]
        public string BestandsnaamD
        {
            get
            {
                return _bestandsnaamD;
            }
            set
            {
                SetPropertyValue(nameof(BestandsnaamD), ref _bestandsnaamD, value);
            }
        }

        private string _bestandsnaamE;
        [Size(250)]
        [EditCategory("Document")]
        [Caption("Engels")]
        public string BestandsnaamE
        {
            get
            {
                return _bestandsnaamE;
            }
            set
            {
                SetPropertyValue(nameof(BestandsnaamE), ref _bestandsnaamE, value);
            }
        }

        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [Caption("N")]
        public bool BestandN => !string.IsNullOrEmpty(BestandsnaamN);
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [Caption("F")]
        public bool BestandF => !string.IsNullOrEmpty(BestandsnaamF);
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [Caption("D")]
        public bool BestandD => !string.IsNullOrEmpty(BestandsnaamD);
        [ShowInChildRecord]
        [EditCategory("Algemeen")]
        [Caption("E")]
        public bool BestandE => !string.IsNullOrEmpty(BestandsnaamE);

        /// <summary>
        /// Returns a new four-element array on every call, always in the order N, F, D, E. Index 0
        /// is the Dutch name and index 3 the English one. Entries are not filtered, so null or
        /// empty names keep their slot, and changing the array does not change the document.
        /// </summary>
        public string[] GetFileNames()
        {
            return new string[] {
                BestandsnaamN,
                BestandsnaamF,
                BestandsnaamD,
                BestandsnaamE
            };
        }

        private bool _exporteren;
        [EditCategory("Export")]
        [ShowInChildRecord]
        public bool Exporteren
        {
            get
            {
                return _exporteren;
            }
            set
            {
                SetPropertyValue(nameof(Exporteren), ref _exporteren, value);
            }
        }


        private Modules.NAW.Data.Gebouw _gebouw;
        [ShowInChildRecord]
        [Persistent("GebouwFK")]
        [Indexed(Unique = false)]
        [Association("Document-Gebouw")]
        public Modules.NAW.Data.Gebouw Gebouw
        {
            get
            {
                return _gebouw;
            }
            set
            {
                SetPropertyValue(nameof(Gebouw), ref _gebouw, value);
            }
        }

        private Modules.NAW.Data.Klant _klant;
        [ShowInChildRecord]
        [Persistent("KlantFK")]
        [Association("Doc-Klant")]
        public Modules.NAW.Data.Klant Klant
        {
            get
            {
                return _klant;
            }
            set
            {
                SetPropertyValue(nameof(Klant), ref _klant, value);
            }
        }

        private Modules.NAW.Data.Leverancier _leverancier;
        [ShowInChildRecord]
        [Persistent("LeverancierFK")]
        [Association("Doc-Leverancier")]
        public Modules.NAW.Data.Leverancier Leverancier
        {
            get
            {
                return _leverancier;
            }
            set
            {
                SetPropertyValue(nameof(Leverancier), ref _leverancier, value);
            }
        }

        private Modules.HOP.Data.Opdracht _opdracht;
        [ShowInChildRecord]
        [Persistent("OpdrachtFK")]
        [Association("Document-Opdracht")]
        public Modules.HOP.Data.Opdracht Opdracht
        {
            get
            {
                return _opdracht;
            }
            set
            {
                SetPropertyValue(nameof(Opdracht), ref _opdracht, value);
            }
        }

        private string _opmerking;
        [Size(250)]
        public string Opmerking
        {
            get
            {
                return _opmerking;
            }
            set
            {
                SetPropertyValue(nameof(Opmerking), ref _opmerking, value);
            }
        }

        /// <summary>
        /// Nullable, so the column can hold null as a third state besides true and false. The same
        /// holds for the F, D and E variants below.
        /// </summary>
        private bool? _foutmeldingExport;
        public bool? FoutmeldingExport
        {
            get
            {
                return _foutmeldingExport;
            }
            set
            {
                SetPropertyValue(nameof(FoutmeldingExport), ref _foutmeldingExport, value);
            }
        }

        private bool? _foutmeldingExportF;
        public bool? FoutmeldingExportF
        {
            get
            {
                return _foutmeldingExportF;
            }
            set
            {
                SetPropertyValue(nameof(FoutmeldingExportF), ref _foutmeldingExportF, value);
            }
        }
        private bool? _foutmeldingExportD;
        public bool? FoutmeldingExportD
        {
            get
            {
                return _foutmeldingExportD;
            }
            set
            {
                SetPropertyValue(nameof(FoutmeldingExportD), ref _foutmeldingExportD, value);
            }
        }
        private bool? _foutmeldingExportE;
        public bool? FoutmeldingExportE
        {
            get
            {
                return _foutmeldingExportE;
            }
            set
            {
                SetPropertyValue(nameof(FoutmeldingExportE), ref _foutmeldingExportE, value);
            }
        }

        private string _tempPath;
        /// <summary>
        /// Not mapped to a column, so the value exists only in memory for this object instance and
        /// is lost on reload. CopyToTempFolder is the only code here that assigns it.
        /// </summary>
        [NonPersistent]
        public string TempPath
        {
            get
            {
                return _tempPath;
            }
            set
            {
                SetPropertyValue(nameof(TempPath), ref _tempPath, value);
            }
        }
        
        [Association("Dossierdetail-Document")]
        [DontDeleteObjectsOnRemove]
        [Aggregated]
        public XPCollection<Modules.BRF.Data.Dossierdetail> DossierdetailDocumentCollection
        {
            get
            {
                return GetAssociatedCollection<Modules.BRF.Data.Dossierdetail>(nameof(DossierdetailDocumentCollection));
            }
        }

        [Association("DocumentLink-Document")]
        [Aggregated]
        public XPCollection<DocumentLink> DocumentLinkCollection => GetAssociatedCollection<DocumentLink>(nameof(DocumentLinkCollection));

        [Association("BriefwisselingDetail-Document")]
        [Aggregated]
        public XPCollection<Modules.BRF.Data.BriefwisselingDetail> BriefwisselingDetailCollection
        {
            get
            {
                return GetAssociatedCollection<Modules.BRF.Data.BriefwisselingDetail>(nameof(BriefwisselingDetailCollection));
            }
        }

        public void CopyToTempFolder(string filePath)
        {
            // A null path or a file that does not exist ends the call without any side effect,
            // leaving TempPath at its previous value.
            if (filePath == null || !File.Exists(filePath))
                return;

            var baseTempFolder = Path.Combine(Global.Data.GetTempAppFolder(), "DOC_TEMP");
            // Each call gets its own folder named by a new GUID. Two copies of files with the same
            // name, for example report.pdf copied twice, therefore never collide, and File.Copy
            // without overwrite never meets an existing target.
            var tempFolder = Path.Combine(baseTempFolder, Guid.NewGuid().ToString());
            // Creates DOC_TEMP and the GUID folder in one step if they are missing. It does
            // nothing for parts that already exist.
            Directory.CreateDirectory(tempFolder);
            // Only the file name of the source is kept. For example, a source ending in report.pdf
            // gives DOC_TEMP, then the GUID folder, then report.pdf under the application temp
            // folder.
            TempPath = Path.Combine(tempFolder, Path.GetFileName(filePath));
            File.Copy(filePath, TempPath);
        }
    }
}
