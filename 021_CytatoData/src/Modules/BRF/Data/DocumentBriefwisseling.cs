/*
 * Provides in-memory row models for choosing documents to attach to correspondence.
 * DocumentBriefwisseling is one selectable grid row: a check box, file metadata, links to
 * building, dossier and detail record, language, document group and copy recipients. Its
 * BestandUrl setter also fills BestandExt. DocumentBriefwisselingIndividueel is a row for an
 * individual document. GetDocuBriefwisseling turns it into a DocumentBriefwisseling marked with
 * IsIndi.
 */
namespace Cytato.Data.Modules.BRF.Data {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using DevExpress.Xpo;
    using Wellevel.Framework.Attributes;
    using Cytato.Data.Modules.DOC.Data;
    using Cytato.Data.Modules.NAW.Data.Enums;

    /// <summary>
    /// Marked non-persistent so XPO maps no table for it; instances live only in memory.
    /// </summary>
    [NonPersistent]
    public class DocumentBriefwisseling {
        private string _bestandUrl;

        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        public int SortIndex { get; set; }

        [ReadOnly(true)]
        public int Id { get; set; }
        [ReadOnly(true)]
        public int ObjId { get; set; }
        [ReadOnly(true)]
        [Caption("Type")]
        public string ObjType { get; set; }
        public int ImageIndex { get; set; }
        [ReadOnly(true)]
        public DateTime Datum { get; set; }

        [ReadOnly(true)]
        public string Bestandsnaam { get; set; }

        [ReadOnly(true)]
        public string BestandUrl {
            get {
                return _bestandUrl;
            }
            // The extension keeps its dot and is upper-cased, so "brief.pdf" gives ".PDF". A path
            // without an extension gives an empty string. A null path gives null from
            // Path.GetExtension, and the previous BestandExt is then kept.
            set {
                _bestandUrl = value;
                var ext = Path.GetExtension(value);
                if (ext != null) {
                    BestandExt = ext.ToUpper();
                }
            }
        }

        /// <summary>
        /// Can also be set directly; whichever assignment comes last wins.
        /// </summary>
        [ReadOnly(true)]
        public string BestandExt { get; set; }

        [ReadOnly(true)]
        public string Omschrijving { get; set; }
        [ReadOnly(true)]
        public string Documentgroep { get; set; }
        public int GebouwId { get; set; }
        [ReadOnly(true)]
        public string Gebouw { get; set; }
        [ReadOnly(true)]
        public string Privatief { get; set; }
        [ReadOnly(true)]
        public string Dossier { get; set; }

        [ReadOnly(true)]
        public BriefwisselingDetail BriefwisselingDetail { get; set; }

        public bool DocumentBeheer { get; set; }
        public bool IsIndi { get; set; }
        public string EmailUrl { get; set; }

        public Taal BijlageTaal { get; set; }

        public int KlantId { get; set; }

        public Documentgroep DocumentgroepObj { get; set; }

        public Type ObjectType { get; set; }

        ////kopie mails voor de externe email
        public IList<BriefwisselingMailCopy> BriefwisselingMailCopies { get; set; }


        // INDIVIDUELE DOCUMENTEN
        public int Pages { get; set; }
        public long Size { get; set; }


    }

    public class DocumentBriefwisselingIndividueel {
        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        [ReadOnly(true)]
        [ShowInChildRecord(Visible = false)]
        public int ID { get; set; }

        [ReadOnly(true)]
        public string GebouwCode { get; set; }

        [ReadOnly(true)]
        public DateTime Datum { get; set; }

        [ReadOnly(true)]
        public string Omschrijving { get; set; }

        [ReadOnly(true)]
        public string Type { get; set; }

        [ReadOnly(true)]
        [ShowInChildRecord(Visible = false)]
        public string BestandUrl { get; set; }

        public int Pages { get; set; }
        public long Size { get; set; }
        public string BestandExt { get; set; }

        /// <summary>
        /// Type must not be null, since ToUpper is called on it. The check ignores case: with Type
        /// "Provisie" and Omschrijving "Q1", Bestandsnaam becomes "[ Provisie - Q1 ]"; any other
        /// type gives "[ Q1 ]".
        /// </summary>
        public DocumentBriefwisseling GetDocuBriefwisseling() {
            // BestandUrl is assigned before BestandExt, so the copied extension overwrites the one
            // the setter derives from the URL.
            var doc = new DocumentBriefwisseling {
                Bestandsnaam = Type.ToUpper() == "PROVISIE" ? "[ " + Type + " - " + Omschrijving + " ]" : "[ " + Omschrijving + " ]",
                ObjId = ID,
                ObjType = Type,
                BestandUrl = BestandUrl,
                IsIndi = true,
                BestandExt = this.BestandExt,
                Pages = Pages,
                Size = Size
            };
            return doc;
        }
    }
}
