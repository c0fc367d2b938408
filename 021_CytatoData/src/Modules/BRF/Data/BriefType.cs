/*
 * Stores a letter type as a persisted object and works out the e-mail subject, body and attachment
 * name to use for one send in Dutch, French, German or English. The stored fields hold the
 * defaults. The in-memory Np properties hold overrides, and when an override is null or empty they
 * fall back to the default, or to the linked Standaardtekst for the body. A caller first fills the
 * overrides through SetEmailData, then reads the effective values through GetEmailSubject,
 * GetEmailText and GetAttachmentName. Overrides live only on this instance, so Clone copies the
 * resolved values onto the copy. The lookup query hides rows flagged Deleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Extensions;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.BRF.Data
{
    [Persistent("BRF_BriefType"), DeferredDeletion(false)]
    [ClsGuid("61b4e2b3-60d5-4d5a-9c89-64f22265ea0a")]
    [Caption("Brieftypes")]
    public class BriefType : CustomXPObject<BriefType>
    {
        #region Constructor
        
        public BriefType(Session session)
            : base(session)
        {
            // Created with the session only; no criteria are passed to it here.
            CustomMergeFields = new XPCollection<BriefTypeCustomMergeField>(session);
        }

        #endregion

        #region Properties

        public override string DisplayValue => Code;

        public override List<CustomXPObjectBasisInfo> BasisInformatie
        {
            get
            {
                // A new list is built on each read, holding the code and then the description,
                // each paired with its resource caption.
                var infos = new List<CustomXPObjectBasisInfo>
                {
                    new CustomXPObjectBasisInfo
                    {
                        Caption = Resources.BriefType_BasisInformatie_Code,
                        Text = Code
                    },
                    new CustomXPObjectBasisInfo
                    {
                        Caption = Resources.BriefType_BasisInformatie_Omschrijving,
                        Text = Omschrijving
                    }
                };

                return infos;
            }
        }

        public override string Caption
        {
            get
            {
                // A record not yet saved gets the fixed add caption. A saved one gets the caption
                // resource with Code filled in as its first placeholder, so code BRF01 yields that
                // text with BRF01 in it.
                return IsNewRecord
                    ? Resources.BriefType_Caption_Brieftype___Toevoegen
                    : string.Format(Resources.BriefType_Caption_Brieftype____0_, Code);
            }
        }

        public XPCollection<BriefTypeCustomMergeField> CustomMergeFields;

        private Achtergrond _achtergrond;
        private Applicatie _applicatie;
        private string _code;
        private bool _deleted;
        private Document _doc;
        private Document _docDetail1;
        private Document _docDetail10;
        private Document _docDetail11;
        private Document _docDetail12;
        private Document _docDetail2;
        private Document _docDetail3;
        private Document _docDetail4;
        private Document _docDetail5;
        private Document _docDetail6;
        private Document _docDetail7;
        private Document _docDetail8;
        private Document _docDetail9;
        /// <summary>
        /// Default e-mail texts per language, as the captions show: no suffix is Dutch, F is
        /// French, D is German and E is English. Fields ending in Np back the NonPersistent
        /// override properties further down.
        /// </summary>
        private string _emailBerichtOnderwerp;
        private string _emailBerichtOnderwerpD;
        private string _emailBerichtOnderwerpDNp;
        private string _emailBerichtOnderwerpE;
        private string _emailBerichtOnderwerpENp;
        private string _emailBerichtOnderwerpF;
        private string _emailBerichtOnderwerpFNp;
        private string _emailBerichtOnderwerpNp;
        private string _emailBerichtTextDNp;
        private string _emailBerichtTextENp;
        private string _emailBerichtTextFNp;
        private string _emailBerichtTextNp;
        private string _emailBijlageNaam;
        private string _emailBijlageNaamD;
        private string _emailBijlageNaamDNp;
        private string _emailBijlageNaamE;
        private string _emailBijlageNaamENp;
        private string _emailBijlageNaamF;
        private string _emailBijlageNaamFNp;
        private string _emailBijlageNaamNp;
        private string _guid;
        private string _omschrijving;
        private BriefSoort _soort;
        private bool _volgensTaal;
        private Bijlage _bijlage;

        /// <summary>
        /// Forms the unique index declared on Code, so one application holds each code once while
        /// different applications may reuse the same code.
        /// </summary>
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue("Applicatie", ref _applicatie, value); }
        }

        /// <summary>
        /// Required, at most 40 characters, and unique per Applicatie through the index declared
        /// here; DisplayValue and Caption both show this value.
        /// </summary>
        [PropertyOrder(0)]
        [RequiredField]
        [EditCategory("Algemeen")]
        [Indexed("Applicatie", Unique = true)]
        [ShowInChildRecord, ShowInSearcher]
        [Caption("Code"), Size(40)]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue("Code", ref _code, value); }
        }

        /// <summary>
        /// Omschrijving van het brieftype
        /// </summary>
        [PropertyOrder(1)]
        [ShowInChildRecord, ShowInSearcher]
        [Caption("Omschrijving"), Size(80)]
        [EditCategory("Algemeen")]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
        }

        /// <summary>
        /// Required; the lookup query also returns it, so pickers can show the kind of letter next
        /// to its code.
        /// </summary>
        [PropertyOrder(2)]
        [RequiredField,MaxDropDownRows]
        [Caption("Soort")]
        [EditCategory("Algemeen")]
        [ShowInChildRecord, ShowInSearcher]
        public BriefSoort Soort
        {
            get { return _soort; }
            set { SetPropertyValue("Soort", ref _soort, value); }
        }

        /// <summary>
        /// Native document
        /// </summary>
        [RequiredField, Persistent("DocFK")]
        public Document Doc
        {
            // Main template, required and stored in column DocFK; the twelve DocDetail properties
            // are optional extra templates.
            get { return _doc; }
            set { SetPropertyValue("Doc", ref _doc, value); }
        }

        /// <summary>
        /// Extra Native documenten
        /// </summary>
        [Persistent("DocDetailFK")]
        public Document DocDetail1
        {
            // The first extra template maps to column DocDetailFK, without a digit, while
            // DocDetail2 to DocDetail12 carry their number in the column name; renaming it points
            // the property at a different column.
            get { return _docDetail1; }
            set { SetPropertyValue("DocDetail1", ref _docDetail1, value); }
        }

        [Persistent("DocDetail2FK")]
        public Document DocDetail2
        {
            get { return _docDetail2; }
            set { SetPropertyValue("DocDetail2", ref _docDetail2, value); }
        }

        [Persistent("DocDetail3FK")]
        public Document DocDetail3
        {
            get { return _docDetail3; }
            set { SetPropertyValue("DocDetail3", ref _docDetail3, value); }
        }

        [Persistent("DocDetail4FK")]
        public Document DocDetail4
        {
            get { return _docDetail4; }
            set { SetPropertyValue("DocDetail4", ref _docDetail4, value); }
        }

        [Persistent("DocDetail5FK")]
        public Document DocDetail5
        {
            get { return _docDetail5; }
            set { SetPropertyValue("DocDetail5", ref _docDetail5, value); }
        }

        [Persistent("DocDetail6FK")]
        public Document DocDetail6
        {
            get { return _docDetail6; }
            set { SetPropertyValue("DocDetail6", ref _docDetail6, value); }
        }

        [Persistent("DocDetail7FK")]
        public Document DocDetail7
        {
            get { return _docDetail7; }
            set { SetPropertyValue("DocDetail7", ref _docDetail7, value); }
        }

        [Persistent("DocDetail8FK")]
        public Document DocDetail8
        {
            get { return _docDetail8; }
            set { SetPropertyValue("DocDetail8", ref _docDetail8, value); }
        }

        [Persistent("DocDetail9FK")]
        public Document DocDetail9
        {
            get { return _docDetail9; }
            set { SetPropertyValue("DocDetail9", ref _docDetail9, value); }
        }

        [Persistent("DocDetail10FK")]
        public Document DocDetail10
        {
            get { return _docDetail10; }
            set { SetPropertyValue("DocDetail10", ref _docDetail10, value); }
        }

        [Persistent("DocDetail11FK")]
        public Document DocDetail11
        {
            get { return _docDetail11; }
            set { SetPropertyValue("DocDetail11", ref _docDetail11, value); }
        }

        [Persistent("DocDetail12FK")]
        public Document DocDetail12
        {
            get { return _docDetail12; }
            set { SetPropertyValue("DocDetail12", ref _docDetail12, value); }
        }


        /// <summary>
        /// Bepaal of gegevens verschillend mogen zijn voor Frans en Nederlands
        /// </summary>
        [PropertyOrder(3)]
        [ShowInChildRecord, ShowInSearcher]
        [Caption("Sjabloon per taal")]
        [EditCategory("Algemeen")]
        public bool VolgensTaal
        {
            get { return _volgensTaal; }
            set { SetPropertyValue("VolgensTaal", ref _volgensTaal, value); }
        }

        /// <summary>
        /// Soft-delete flag: GetQueryableLookupList leaves out rows where it is true, while
        /// deleting the object itself removes the row at once because of DeferredDeletion(false).
        /// </summary>
        public bool Deleted
        {
            get { return _deleted; }
            set { SetPropertyValue("Deleted", ref _deleted, value); }
        }

        /// <summary>
        /// Onderwerp van de e-mail
        /// </summary>
        [EditCategory("E-mail bericht")]
        [Caption("Onderwerp"), Size(100)]
        public string EmailBerichtOnderwerp
        {
            // Stored Dutch default subject, at most 100 characters; EmailBerichtOnderwerpNp
            // returns it whenever no override is set.
            get { return _emailBerichtOnderwerp; }
            set { SetPropertyValue("EmailBerichtOnderwerp", ref _emailBerichtOnderwerp, value); }
        }

        [EditCategory("E-mail bericht")]
        [Caption("Frans"), Size(100)]
        public string EmailBerichtOnderwerpF
        {
            get { return _emailBerichtOnderwerpF; }
            set { SetPropertyValue("EmailBerichtOnderwerpF", ref _emailBerichtOnderwerpF, value); }
        }

        [EditCategory("E-mail bericht")]
        [Caption("Duits"), Size(100)]
        public string EmailBerichtOnderwerpD
        {
            get { return _emailBerichtOnderwerpD; }
            set { SetPropertyValue("EmailBerichtOnderwerpD", ref _emailBerichtOnderwerpD, value); }
        }

        [EditCategory("E-mail bericht")]
        [Caption("Engels"), Size(100)]
        public string EmailBerichtOnderwerpE
        {
            get { return _emailBerichtOnderwerpE; }
            set { SetPropertyValue("EmailBerichtOnderwerpE", ref _emailBerichtOnderwerpE, value); }
        }

        /// <summary>
        /// Standaardtekst van de e-mail
        /// </summary>
        [EditCategory("E-mail bericht")]
        [Caption("Tekst voor inhoud"), Persistent("StandaardtekstFK"), Delayed]
        public Standaardtekst Standaardtekst
        {
            // Delayed property: XPO loads the linked text only on first access. That includes
            // reading any EmailBerichtText override property that has no override set. Its
            // DetailTekst fields are the default bodies per language.
            get { return GetDelayedPropertyValue<Standaardtekst>("Standaardtekst"); }
            set { SetDelayedPropertyValue("Standaardtekst", value); }
        }

        [EditCategory("E-mail document")]
        [Caption("Documentnaam"), Size(80)]
        public string EmailBijlageNaam
        {
            // Stored Dutch default attachment name, up to 80 characters; the setter does not
            // filter it, and cleaning happens when it is read through GetAttachmentName.
            get { return _emailBijlageNaam; }
            set { SetPropertyValue("EmailBijlageNaam", ref _emailBijlageNaam, value); }
        }

        [EditCategory("E-mail document")]
        [Caption("Frans"), Size(80)]
        public string EmailBijlageNaamF
        {
            get { return _emailBijlageNaamF; }
            set { SetPropertyValue("EmailBijlageNaamF", ref _emailBijlageNaamF, value); }
        }

        [EditCategory("E-mail document")]
        [Caption("Duits"), Size(80)]
        public string EmailBijlageNaamD
        {
            get { return _emailBijlageNaamD; }
            set { SetPropertyValue("EmailBijlageNaamD", ref _emailBijlageNaamD, value); }
        }

        [EditCategory("E-mail document")]
        [Caption("Engels"), Size(80)]
        public string EmailBijlageNaamE
        {
            get { return _emailBijlageNaamE; }
            set { SetPropertyValue("EmailBijlageNaamE", ref _emailBijlageNaamE, value); }
        }

        /// <summary>
        /// Achtergrond die bij een e-mail wordt toegevoed indien er geen standaard bijlage van type mail is gedefinieerd
        /// </summary>
        [EditCategory("E-mail document")]
        [Persistent("AchtergrondFK")]
        public Achtergrond Achtergrond
        {
            get { return _achtergrond; }
            set { SetPropertyValue("Achtergrond", ref _achtergrond, value); }
        }

        [EditCategory("E-mail bijlage")]
        [Persistent("BijlageFK")]
        public Bijlage Bijlage
        {
            get { return _bijlage; }
            set { SetPropertyValue("Bijlage", ref _bijlage, value); }
        }

        public string Guid
        {
            get { return _guid; }
            set { SetPropertyValue("Guid", ref _guid, value); }
        }

        #region NonPersistent

        /// <summary>
        /// Onderwerp van de e-mail (non persistent en hoeft niet opgeslagen te worden, gaat bij opslaan verloren)
        /// </summary>
        [NonPersistent]
        public string EmailBerichtOnderwerpNp
        {
            get
            {
                // An override counts only when non-empty. Null or an empty string falls back to
                // the stored subject, so setting an empty override restores the default rather
                // than sending a blank subject. Example: with stored Jaarafrekening, override null
                // gives Jaarafrekening and override Herinnering gives Herinnering.
                return !string.IsNullOrEmpty(_emailBerichtOnderwerpNp)
                    ? _emailBerichtOnderwerpNp
                    : _emailBerichtOnderwerp;
            }
            // Kept exactly as given, without trimming or filtering.
            set { _emailBerichtOnderwerpNp = value; }
        }

        [NonPersistent]
        public string EmailBerichtOnderwerpFNp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBerichtOnderwerpFNp)
                    ? _emailBerichtOnderwerpFNp
                    : _emailBerichtOnderwerpF;
            }
            set { _emailBerichtOnderwerpFNp = value; }
        }

        [NonPersistent]
        public string EmailBerichtOnderwerpDNp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBerichtOnderwerpDNp)
                    ? _emailBerichtOnderwerpDNp
                    : _emailBerichtOnderwerpD;
            }
            set { _emailBerichtOnderwerpDNp = value; }
        }

        [NonPersistent]
        public string EmailBerichtOnderwerpENp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBerichtOnderwerpENp)
                    ? _emailBerichtOnderwerpENp
                    : _emailBerichtOnderwerpE;
            }
            set { _emailBerichtOnderwerpENp = value; }
        }

        /// <summary>
        /// Standaardtekst van de e-mail (non persistent en hoeft niet opgeslagen te worden, gaat bij opslaan verloren)
        /// </summary>
        [NonPersistent]
        public string EmailBerichtTextNp
        {
            get
            {
                // With no override, the body comes from the linked Standaardtekst's Dutch detail
                // text; when no Standaardtekst is linked, the null-conditional makes the result
                // null.
                return !string.IsNullOrEmpty(_emailBerichtTextNp) ? _emailBerichtTextNp : Standaardtekst?.DetailTekstN;
            }
            set { _emailBerichtTextNp = value; }
        }

        [NonPersistent]
        public string EmailBerichtTextFNp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBerichtTextFNp) ? _emailBerichtTextFNp : Standaardtekst?.DetailTekstF;
            }
            set { _emailBerichtTextFNp = value; }
        }

        [NonPersistent]
        public string EmailBerichtTextDNp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBerichtTextDNp) ? _emailBerichtTextDNp : Standaardtekst?.DetailTekstD;
            }
            set { _emailBerichtTextDNp = value; }
        }

        [NonPersistent]
        public string EmailBerichtTextENp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBerichtTextENp) ? _emailBerichtTextENp : Standaardtekst?.DetailTekstE;
            }
            set { _emailBerichtTextENp = value; }
        }

        [NonPersistent]
        public string EmailBijlageNaamNp
        {
            get
            {
                // Falls back like the subject, and the value returned here is not filtered;
                // GetAttachmentName strips invalid filename characters on top of the cleaning
                // SetEmailData applies.
                return !string.IsNullOrEmpty(_emailBijlageNaamNp) ? _emailBijlageNaamNp : _emailBijlageNaam;
            }
            set { _emailBijlageNaamNp = value; }
        }

        [NonPersistent]
        public string EmailBijlageNaamFNp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBijlageNaamFNp) ? _emailBijlageNaamFNp : _emailBijlageNaamF;
            }
            set { _emailBijlageNaamFNp = value; }
        }

        [NonPersistent]
        public string EmailBijlageNaamDNp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBijlageNaamDNp) ? _emailBijlageNaamDNp : _emailBijlageNaamD;
            }
            set { _emailBijlageNaamDNp = value; }
        }

        [NonPersistent]
        public string EmailBijlageNaamENp
        {
            get
            {
                return !string.IsNullOrEmpty(_emailBijlageNaamENp) ? _emailBijlageNaamENp : _emailBijlageNaamE;
            }
            set { _emailBijlageNaamENp = value; }
        }

        #endregion

        #endregion

        #region Methods

        private void CloneData(BriefType newType)
        {
            // A null copy is left alone and nothing is thrown.
            if (newType == null)
            {
                return;
            }
            // Reads through the getters, so the copy receives the effective values, override or
            // fallback default, and holds them as its own overrides. An unset override therefore
            // becomes an explicit one on the copy, equal to this object's default.
            newType.EmailBerichtOnderwerpNp = EmailBerichtOnderwerpNp;
            newType.EmailBerichtOnderwerpFNp = EmailBerichtOnderwerpFNp;
            newType.EmailBerichtOnderwerpDNp = EmailBerichtOnderwerpDNp;
            newType.EmailBerichtOnderwerpENp = EmailBerichtOnderwerpENp;
            newType.EmailBerichtTextNp = EmailBerichtTextNp;
            newType.EmailBerichtTextFNp = EmailBerichtTextFNp;
            newType.EmailBerichtTextDNp = EmailBerichtTextDNp;
            newType.EmailBerichtTextENp = EmailBerichtTextENp;
            // Attachment names pass through FilterInvalidCharacters on the way to the copy, as
            // they do in SetEmailData.
            newType.EmailBijlageNaamNp = EmailBijlageNaamNp.FilterInvalidCharacters();
            newType.EmailBijlageNaamFNp = EmailBijlageNaamFNp.FilterInvalidCharacters();
            newType.EmailBijlageNaamDNp = EmailBijlageNaamDNp.FilterInvalidCharacters();
            newType.EmailBijlageNaamENp = EmailBijlageNaamENp.FilterInvalidCharacters();
        }

        /// <summary>
        /// Builds a deferred query over the unit of work; nothing runs against the database until
        /// the result is enumerated.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            return from g in new XPQuery<BriefType>(uow)
                       .Where(expression as Expression<Func<BriefType, bool>> ?? (g => true))
                       .Where(l => !l.Deleted)
                select new { g.ID, g.Code, g.Omschrijving, g.Soort };
        }

        /// <summary>
        /// Set non persistent email informatie waarden
        /// </summary>
        /// <param name="infoList"></param>
        public void SetEmailData(List<BriefTypeBriefwisselingInfo> infoList)
        {
            // Each entry overwrites all three overrides of its language. With two entries for the
            // same Taal the later one wins, and languages with no entry keep whatever overrides
            // they had. A null list throws at the foreach.
            foreach (var info in infoList)
            {
                switch (info.Taal)
                {
                    case Taal.Nederlands:
                        // An empty subject or body here leaves the getter returning the stored
                        // default or the Standaardtekst text.
                        EmailBerichtOnderwerpNp = info.EmailOnderwerp;
                        EmailBerichtTextNp = info.EmailInhoud;
                        // The attachment name is cleaned with FilterInvalidCharacters before it is
                        // kept; the subject and body are kept as given.
                        EmailBijlageNaamNp = info.EmailBijlageNaam.FilterInvalidCharacters();
                        break;
                    case Taal.Frans:
                        EmailBerichtOnderwerpFNp = info.EmailOnderwerp;
                        EmailBerichtTextFNp = info.EmailInhoud;
                        EmailBijlageNaamFNp = info.EmailBijlageNaam.FilterInvalidCharacters();
                        break;
                    case Taal.Duits:
                        EmailBerichtOnderwerpDNp = info.EmailOnderwerp;
                        EmailBerichtTextDNp = info.EmailInhoud;
                        EmailBijlageNaamDNp = info.EmailBijlageNaam.FilterInvalidCharacters();
                        break;
                    case Taal.Engels:
                        EmailBerichtOnderwerpENp = info.EmailOnderwerp;
                        EmailBerichtTextENp = info.EmailInhoud;
                        EmailBijlageNaamENp = info.EmailBijlageNaam.FilterInvalidCharacters();
                        break;
                    default:
                        // A Taal outside the four handled values throws, but entries handled
                        // before it in the list have already been applied.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Returns the override if set, else the stored default, for the language; Nederlands maps
        /// to the unsuffixed fields. Any other Taal throws ArgumentOutOfRangeException naming the
        /// parameter and its value.
        /// </summary>
        public string GetEmailSubject(Taal taal)
        {
            switch (taal)
            {
                case Taal.Nederlands:
                    return EmailBerichtOnderwerpNp;
                case Taal.Frans:
                    return EmailBerichtOnderwerpFNp;
                case Taal.Duits:
                    return EmailBerichtOnderwerpDNp;
                case Taal.Engels:
                    return EmailBerichtOnderwerpENp;
                default:
                    throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
            }
        }

        /// <summary>
        /// Uses the same language mapping as GetEmailSubject, but the fallback is the
        /// Standaardtekst detail text, so the result is null when there is neither an override nor
        /// a linked text.
        /// </summary>
        public string GetEmailText(Taal taal)
        {
            switch (taal)
            {
                case Taal.Nederlands:
                    return EmailBerichtTextNp;
                case Taal.Frans:
                    return EmailBerichtTextFNp;
                case Taal.Duits:
                    return EmailBerichtTextDNp;
                case Taal.Engels:
                    return EmailBerichtTextENp;
                default:
                    throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
            }
        }

        /// <summary>
        /// Resolves the name like GetEmailSubject and then runs FilterFileName, so the result is
        /// never null: a missing name yields an empty string.
        /// </summary>
        public string GetAttachmentName(Taal taal)
        {
            switch (taal)
            {
                case Taal.Nederlands:
                    return FilterFileName(EmailBijlageNaamNp);
                case Taal.Frans:
                    return FilterFileName(EmailBijlageNaamFNp);
                case Taal.Duits:
                    return FilterFileName(EmailBijlageNaamDNp);
                case Taal.Engels:
                    return FilterFileName(EmailBijlageNaamENp);
                default:
                    throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
            }
        }

        public bool FileNameHasInvalidChars(string fileName)
        {
            // Null or empty names report false. Otherwise the result is true as soon as any
            // character from Path.GetInvalidFileNameChars is present, and any exception during the
            // check is also reported as true.
            var hasInvalid = false;
            if (!string.IsNullOrEmpty(fileName))
            {
                try
                {
                    if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        return true;
                    }
                }
                catch
                {
                    hasInvalid = true;
                }
            }
            return hasInvalid;
        }

        public string FilterFileName(string fileName)
        {
            // Null and empty input both give an empty string, so callers never get null back.
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            // Aggregate removes each platform-invalid filename character in turn. Example on
            // Windows: Factuur 2/3?.pdf loses the slash and question mark and becomes Factuur
            // 23.pdf. Spaces and dots stay, and a name made only of invalid characters ends up
            // empty.
            return Path.GetInvalidFileNameChars()
                .Aggregate(fileName, (current, c) => current.Replace(c.ToString(), string.Empty));
        }


        public override BriefType Clone(Session session)
        {
            // Base cloning comes first, then CloneData carries the in-memory overrides onto the
            // copy.
            var item = base.Clone(session);
            CloneData(item);
            return item;
        }

        public override BriefType Clone(UnitOfWork uow)
        {
            // Same steps as the Session overload, for a unit of work.
            var item = base.Clone(uow);
            CloneData(item);
            return item;
        }
        #endregion
    }
}
