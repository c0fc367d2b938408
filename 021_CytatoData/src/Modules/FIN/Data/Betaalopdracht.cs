/*
 * Stores a payment order and its detail lines through XPO, and writes the open lines to an ISO
 * 20022 SEPA credit-transfer XML file. GenerateIsabelXml picks a target path, from the auto-save
 * folder or a save dialog. It then requires a head-office location with an enterprise number and
 * builds a group header covering every open line. It adds payment-information blocks per building,
 * one per line or one per building depending on firm settings. The written path goes into
 * SaveLocation, which DeleteXml later uses, and a validation failure shows a message and returns
 * false before anything is written.
 */
using AutoMapper;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytato.Data.Isabel;
using Cytato.Data.Modules.FIN.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Wellevel.Framework.Data;
using Cytato.Data.Vertalingen.Literals;
using Wellevel.Framework.Attributes;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Data.Modules.FIN.Data
{
    /// <summary>
    /// With deferred deletion off, XPO removes deleted payment orders from the FIN_Betaalopdracht
    /// table instead of only marking them as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [ClsGuid("a3c084e1-7309-4081-9300-91e148220d5a")]
    [Caption("Alle betaalopdrachten")]
    [Persistent("FIN_Betaalopdracht")]
    public class Betaalopdracht : CustomXPObject<Betaalopdracht>
    {
        private bool _afgeboekt;
        private Applicatie _applicatie;
        private DateTime _datumAanmaak;
        private DateTime _datumGoedkeuring;
        private DateTime _datumVerzending;
        private Gebruiker _gebruikerAanmaak;
        private Gebruiker _gebruikerGoedkeuring;
        private Gebruiker _gebruikerVerzending;
        /// <summary>
        /// Folder used both as the dialog's initial directory and as the auto-save target in
        /// GenerateIsabelXml; GetLocationBetaalopdrachtXml exposes it.
        /// </summary>
        private string _locationBetaalopdrachtXml;
        private long _nummer;
        private BetaalopdrachtOorsprong _oorsprong;
        /// <summary>
        /// Backing field for SaveLocation, the full path of the XML file most recently written by
        /// GenerateIsabelXml.
        /// </summary>
        private string _saveLocation;

        public Betaalopdracht(Session session) : base(session)
        {
        }

        /// <summary>
        /// Returns the folder field as is, so callers see the same value GenerateIsabelXml uses for
        /// auto-saving.
        /// </summary>
        public string GetLocationBetaalopdrachtXml()
        {
            return _locationBetaalopdrachtXml;
        }

        /// <summary>
        /// A record not yet saved shows the add-caption resource; a saved one formats its Nummer
        /// into the caption resource.
        /// </summary>
        public override string Caption
        {
            get
            {
                return IsNewRecord
                    ? Resources.Betaalopdracht_Caption_Betaalopdracht___Toevoegen
                    : string.Format(Resources.Betaalopdracht_Caption_Betaalopdracht____0_0000_00000_,
                        Nummer);
            }
        }

        public Applicatie Applicatie
        {
            get => _applicatie;
            set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
        }

        [ShowInSearcher]
        [ShowInChildRecord]
        [RequiredField]
        [EditCategory("Algemeen", Accessibility.ReadWrite)]
        [Repository(0.0, 9.99999999E+08, 1, "0000/00000")]
        public long Nummer
        {
            get => _nummer;
            set => SetPropertyValue(nameof(Nummer), ref _nummer, value);
        }

        [ShowInSearcher]
        [RequiredField]
        [EditCategory("Algemeen", Accessibility.ReadWrite)]
        public BetaalopdrachtOorsprong Oorsprong
        {
            get => _oorsprong;
            set => SetPropertyValue(nameof(Oorsprong), ref _oorsprong, value);
        }

        [ShowInSearcher]
        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Aanmaak")]
        public DateTime DatumAanmaak
        {
            get => _datumAanmaak;
            set => SetPropertyValue(nameof(DatumAanmaak), ref _datumAanmaak, value);
        }

        /// <summary>
        /// Stored in column GebruikerAanmaakFK rather than a column named after the property; the
        /// approval and sending users below follow the same pattern.
        /// </summary>
        [ShowInSearcher]
        [RequiredField]
        [EditCategory("Algemeen")]
        [Caption("Aangemaakt door")]
        [Persistent("GebruikerAanmaakFK")]
        public Gebruiker GebruikerAanmaak
        {
            get => _gebruikerAanmaak;
            set => SetPropertyValue(nameof(GebruikerAanmaak), ref _gebruikerAanmaak, value);
        }

        [ShowInSearcher]
        [EditCategory("Algemeen")]
        [Caption("Goedkeuring")]
        public DateTime DatumGoedkeuring
        {
            get => _datumGoedkeuring;
            set => SetPropertyValue(nameof(DatumGoedkeuring), ref _datumGoedkeuring, value);
        }

        [ShowInSearcher]
        [EditCategory("Algemeen")]
        [Caption("Goedkeuring door")]
        [Persistent("GebruikerGoedkeuringFK")]
        public Gebruiker GebruikerGoedkeuring
        {
            get => _gebruikerGoedkeuring;
            set => SetPropertyValue(nameof(GebruikerGoedkeuring), ref _gebruikerGoedkeuring, value);
        }

        [ShowInSearcher]
        [EditCategory("Algemeen")]
        [Caption("Verzending")]
        public DateTime DatumVerzending
        {
            get => _datumVerzending;
            set => SetPropertyValue(nameof(DatumVerzending), ref _datumVerzending, value);
        }

        [ShowInSearcher]
        [EditCategory("Algemeen")]
        [Caption("Verzending door")]
        [Persistent("GebruikerVerzendingFK")]
        public Gebruiker GebruikerVerzending
        {
            get => _gebruikerVerzending;
            set => SetPropertyValue(nameof(GebruikerVerzending), ref _gebruikerVerzending, value);
        }

        [ShowInSearcher]
        [EditCategory("Algemeen")]
        public bool Afgeboekt
        {
            get => _afgeboekt;
            set => SetPropertyValue(nameof(Afgeboekt), ref _afgeboekt, value);
        }

        /// <summary>
        /// Limited to 250 characters, so a longer full path from GenerateIsabelXml cannot be stored
        /// as is.
        /// </summary>
        [Size(250)]
        public string SaveLocation
        {
            get => _saveLocation;
            set => SetPropertyValue(nameof(SaveLocation), ref _saveLocation, value);
        }

        /// <summary>
        /// Aggregated makes the detail lines part of this object, so XPO deletes them together with
        /// the payment order; every query in GenerateIsabelXml reads this collection.
        /// </summary>
        [Association("BetaalopdrachtDetail-Betaalopdracht")]
        [Aggregated]
        public XPCollection<BetaalopdrachtDetail> BetaalopdrachtDetailCollection =>
            GetAssociatedCollection<BetaalopdrachtDetail>(nameof(BetaalopdrachtDetailCollection));

        /// <summary>
        /// Shows an information box with Nummer formatted by the message resource; it does not save
        /// or change the object.
        /// </summary>
        public void MessageAangemaakt()
        {
            var message = string.Format(
                Resources.Betaalopdracht_MessageAangemaakt_Betaalopdracht__0_0000_00000__werd_aangemaakt_,
                Nummer);
            MessageBox.ShowOK(message, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns true only after the XML has been written and SaveLocation updated; every early
        /// return leaves the disk and SaveLocation untouched.
        /// </summary>
        public bool GenerateIsabelXml(bool autoOpslaan)
        {
            // The session is used as a UnitOfWork only for the head-office query further down.
            var unitOfWork = Session as UnitOfWork;
            var error = Resources.Betaalopdracht_GenerateIsabelXml_Betaalbestand_kon_niet_worden_weggeschreven_naar_schijf_;

            // Read once here; together with PmtInfoHerhalen it decides per building whether
            // payment blocks are per line or per building.
            var isGegroepeerdeBetaling = SettingsBase<Firma>.Settings.GegroepeerdeBetalingen;

            // The default name is today's date plus Nummer padded to nine digits, for example
            // Nummer 45 gives "yyyyMMdd-000000045.xml" with today's date filled in.
            var saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = _locationBetaalopdrachtXml,
                FileName = $"{DateTime.Today:yyyyMMdd}-{Nummer:000000000}.xml",
                Filter = Resources.Betaalopdracht_GenerateIsabelXml_Coda_XML_bestand___xml
            };
            // Auto-save needs both the flag and an existing folder; otherwise the dialog is shown,
            // and cancelling it returns false without writing.
            if (autoOpslaan && Directory.Exists(_locationBetaalopdrachtXml))
                saveFileDialog.FileName = _locationBetaalopdrachtXml + @"\" + saveFileDialog.FileName;
            else
            {
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return false;
            }

            // Covers a dialog confirmed with an empty name; the error resource is prefixed with
            // the generic write-failure text.
            if (saveFileDialog.FileName == "")
            {
                error = string.Format(
                    Resources.Betaalopdracht_GenerateIsabelXml__0__Er_werd_geen_bestandsnaam_opgegeven_,
                    error);
                MessageBox.ShowOK(error, MessageBoxIcon.Information);
                return false;
            }

            //data ophalen
            var gebouwIds = BetaalopdrachtDetailCollection
                .Where(betOp => betOp.DatumAnnulatie == DateTime.MinValue && betOp.DatumBetaling == DateTime.MinValue)
                .OrderBy(betOp => betOp.Gebouw.ID).GroupBy(betOp => betOp.Gebouw.ID)
                .Select(gebs => gebs);
            //doc opbouwen
            var doc = new Cytato.Data.Isabel.Document {MsgRoot = new List<MessageRoot>()};
            var msgRoot = new MessageRoot
            {
                GrpHdr = new List<DocumentGroupHeader>(),
                PmtInf =
                    new List<DocumentPaymentInformation>()
            };

            // The payment order number becomes the message ID, formatted with the invariant
            // culture so no culture-specific digits or separators appear.
            var grpHdr = new DocumentGroupHeader {MsgId = Nummer.ToString(CultureInfo.InvariantCulture)};
            // One timestamp is captured so the creation time and every requested execution date in
            // the file come from the same moment; the execution date is therefore the day of
            // generation.
            var now = DateTime.Now;
            grpHdr.CreDtTm = now.ToString("yyyy-MM-ddTHH:mm:ss");
            // Count and control sum use the same open-line filter as the transaction loops, so the
            // header totals match the transactions written below.
            grpHdr.NbOfTxs = BetaalopdrachtDetailCollection
                .Count(b => b.DatumAnnulatie == DateTime.MinValue && b.DatumBetaling == DateTime.MinValue);
            grpHdr.CtrlSum = BetaalopdrachtDetailCollection
                .Where(b => b.DatumAnnulatie == DateTime.MinValue && b.DatumBetaling == DateTime.MinValue)
                .Sum(l => l.Bedrag);

            // Looks for the head-office location licensed to the current application; without one
            // the method stops with a message.
            var hoofdkantoorLocatie = unitOfWork.Query<KantoorLocatie>().FirstOrDefault(a =>
                a.Licentie.Applicatie == Global.Data.Applicatie && a.Hoofdkantoor);
            if (hoofdkantoorLocatie != null)
            {
                var initgpty = new DocumentInitiatingParty
                {
                    Nm = hoofdkantoorLocatie.Naam
                    ,
                    Id = new List<Id>()
                };
                // The enterprise number is required as the initiating party's organisation ID; a
                // missing one aborts generation.
                if (!string.IsNullOrEmpty(hoofdkantoorLocatie.Ondernemingsnummer))
                {
                    var id = new Id
                    {
                        OrgId = new OrgId {Othr = new List<Othr>()}
                    };
                    // Removes "BE" and dots, so "BE0123.456.789" becomes "0123456789", and tags it
                    // with issuer KBO-BCE.
                    var othr = new Othr
                        {Id = hoofdkantoorLocatie.Ondernemingsnummer.Replace("BE", "").Replace(".", ""), Issr = "KBO-BCE"};
                    id.OrgId.Othr.Add(othr);
                    initgpty.Id.Add(id);
                }
                else
                {
                    error = string.Format(
                        Resources.Betaalopdracht_GenerateIsabelXml__0__Ondernemingsnummer_hoofdkantoorlocatie_ontbreekt_,
                        error);
                    MessageBox.ShowOK(error, MessageBoxIcon.Information);
                    return false;
                }

                grpHdr.InitgPty = new List<DocumentInitiatingParty>
                        {initgpty};
            }
            else
            {
                error = string.Format(
                    Resources.Betaalopdracht_GenerateIsabelXml__0__Er_werd_geen_hoofdkantoorlocatie_gevonden_,
                    error);
                MessageBox.ShowOK(error, MessageBoxIcon.Information);
                return false;
            }

            // Each group contributes its first line's building ID, which is the group key, so this
            // iterates the distinct building IDs of open lines.
            foreach (var gebouwId in gebouwIds.Select(geb => geb.Select(l => l.Gebouw.ID).FirstOrDefault()))
            {
                // Fetches the building object itself through an open line of that ID; if none is
                // found the building is skipped.
                var betaalOpdrachtDetail =
                    BetaalopdrachtDetailCollection.FirstOrDefault(l =>
                        l.Gebouw.ID == gebouwId &&
                        l.DatumAnnulatie == DateTime.MinValue &&
                        l.DatumBetaling == DateTime.MinValue);
                var gebouw = betaalOpdrachtDetail?.Gebouw;
                if (gebouw == null) continue;

                // Per-line mode applies only when grouped payments are off and PmtInfoHerhalen is
                // on; the else branch covers every other combination.
                if (!isGegroepeerdeBetaling && SettingsBase<Firma>.Settings.PmtInfoHerhalen)
                {
                    // A deferred query; the payment blocks are only built when AddRange below
                    // enumerates it.
                    var berichten = BetaalopdrachtDetailCollection
                        .Where(detail =>
                            detail.Gebouw.ID == gebouw.ID &&
                            detail.DatumBetaling == DateTime.MinValue &&
                            detail.DatumAnnulatie == DateTime.MinValue)
                        .Select(detail => new {detail, PaymentTypeInformation = new PaymentTypeInformation()})
                        .Select(b => new {rh = b, isValidOgm = b.detail.BegunstigdeMededeling.IsValidOGMnummer()})
                        .Select(b =>
                        {
                            // Each line gets its own payment block identified by its Mededeling,
                            // with batch booking off, the building name as debtor and the line's
                            // own payer IBAN (upper-cased, spaces removed) and BIC.
                            var pmtinf = new DocumentPaymentInformation
                            {
                                PmtInfId = b.rh.detail.Mededeling,
                                PmtMtd = "TRF",
                                BtchBookg = "false",
                                ReqdExctnDt = now.ToString("yyyy-MM-dd"),
                                Dbtr = new List<DocumentDebtor>
                                    {new DocumentDebtor {Nm = gebouw.Naam}},
                                DbtrAcct = new List<Id>
                                    {new Id {IBAN = b.rh.detail.OpdrachtgeverIban.ToUpper().Replace(" ", string.Empty)}},
                                DbtrAgt = new List<FinInstnId>
                                    {new FinInstnId {BIC = b.rh.detail.OpdrachtgeverBic.ToUpper()}}
                            };

                            var cdtTrfTxInf =
                                new List<CreditTransferTransactionInformation>();
                            // A single transaction per block, reusing Mededeling as end-to-end ID,
                            // with the amount in EUR.
                            cdtTrfTxInf.Add(new CreditTransferTransactionInformation
                            {
                                PmtId = new List<PaymentIdentification>
                                    {new PaymentIdentification {EndToEndId = b.rh.detail.Mededeling}},
                                Amt = new List<PayementAmount>
                                    {new PayementAmount {Value = b.rh.detail.Bedrag, Ccy = "EUR"}},
                                CdtrAgt = new List<FinInstnId>
                                    {new FinInstnId {BIC = b.rh.detail.BegunstigdeBic.ToUpper().Trim()}},
                                CdtrAcct = new List<Id>
                                    {new Id {IBAN = b.rh.detail.BegunstigdeIban.ToUpper().Replace(" ", string.Empty)}},
                                Cdtr = new List<DocumentCreditor>
                                    {new DocumentCreditor {Nm = b.rh.detail.BegunstigdeNaam}},
                                RmtInf = new List<RemittanceInformation>
                                    {new RemittanceInformation
                                    {
                                        // When IsValidOGMnummer accepts the beneficiary
                                        // communication, it is sent only as a structured
                                        // reference, and the free-text field stays null; otherwise
                                        // only the free text is sent.
                                        Ustrd = b.isValidOgm ? null : b.rh.detail.BegunstigdeMededeling,
                                        Strd = b.isValidOgm
                                            ? new List<CreditorReferenceInformation>
                                                {
                                                    new CreditorReferenceInformation
                                                    {
                                                        // The structured reference holds the value
                                                        // ToOgmEnkelCijfers derives from the communication,
                                                        // typed with code SCOR and issuer BBA.
                                                        Ref = b.rh.detail.BegunstigdeMededeling.ToOgmEnkelCijfers(),
                                                        Tp = new List<CreditorReferenceInformationTP>
                                                        {
                                                            new CreditorReferenceInformationTP
                                                            {
                                                                CdOrPrtry = new List<CreditorReferenceInformationCd>
                                                                {
                                                                    new CreditorReferenceInformationCd
                                                                    {Cd = "SCOR"}
                                                                },
                                                                Issr = "BBA"
                                                            }
                                                        }
                                                    }
                                                }
                                            : null
                                    }}
                            });
                            pmtinf.CdtTrfTxInf =
                                cdtTrfTxInf;
                            return pmtinf;
                        });
                    // Enumerates the deferred query, adding one payment block per open line of
                    // this building in collection order.
                    msgRoot.PmtInf.AddRange(berichten);
                }
                else
                {
                    // Built with normal priority and SEPA service level but never attached to the
                    // payment block below.
                    var paymentTypeInformation = new PaymentTypeInformation
                    {
                        InstrPrty = "NORM",
                        SvcLvl = new List<DocumentServiceLevel>
                            {new DocumentServiceLevel {Cd = "SEPA"}},
                    };
                    // The debtor IBAN and BIC for the whole building block come from the first
                    // open line only; a null IBAN becomes an empty string.
                    var iban = BetaalopdrachtDetailCollection.Where(b => b.Gebouw.ID == gebouw.ID &&
                                                                         b.DatumAnnulatie == DateTime.MinValue &&
                                                                         b.DatumBetaling == DateTime.MinValue)
                        .Select(l => l.OpdrachtgeverIban).FirstOrDefault();
                    // The first block in the message uses Nummer as ID; later blocks add "-" and
                    // the block count plus one, so with Nummer 45 the second building gets "45-2".
                    var paymentInformation = new DocumentPaymentInformation
                    {
                        PmtInfId = msgRoot.PmtInf.Count == 0
                            ? Nummer.ToString(CultureInfo.InvariantCulture)
                            : Nummer.ToString(CultureInfo.InvariantCulture) + "-" +
                              (msgRoot.PmtInf.Count + 1).ToString(CultureInfo.InvariantCulture),
                        PmtMtd = "TRF",
                        BtchBookg =
                            isGegroepeerdeBetaling || !SettingsBase<Firma>.Settings.PmtInfoHerhalen
                                ? "true"
                                : "false",
                        ReqdExctnDt = now.ToString("yyyy-MM-dd"),
                        Dbtr = new List<DocumentDebtor> {new DocumentDebtor {Nm = gebouw.Naam}},
                        DbtrAcct = new List<Id> {new Id {IBAN = iban?.ToUpper().Replace(" ", string.Empty) ?? ""}},
                        DbtrAgt = new List<FinInstnId>
                        {
                            new FinInstnId {
                                BIC = BetaalopdrachtDetailCollection.Where(b =>
                                        b.Gebouw.ID == gebouw.ID && b.DatumAnnulatie == DateTime.MinValue &&
                                        b.DatumBetaling == DateTime.MinValue)
                                    .Select(l => l.OpdrachtgeverBic.ToUpper()).FirstOrDefault()
                            }
                        },
                        CdtTrfTxInf =
                            new List<CreditTransferTransactionInformation>()
                    };
                    // Adds one transaction per open line of this building, using the same amount,
                    // account and communication rules as the per-line branch.
                    foreach (var detail in BetaalopdrachtDetailCollection.Where(
                        b => b.Gebouw.ID == gebouw.ID && b.DatumAnnulatie == DateTime.MinValue &&
                             b.DatumBetaling == DateTime.MinValue))
                    {
                        // Decides per line between the structured reference and free-text
                        // communication, as in the per-line branch.
                        var isValidOgm = detail.BegunstigdeMededeling.IsValidOGMnummer();
                        paymentInformation.CdtTrfTxInf.Add(new CreditTransferTransactionInformation
                        {
                            PmtId = new List<PaymentIdentification>
                                {new PaymentIdentification {EndToEndId = detail.Mededeling}},
                            Amt = new List<PayementAmount>
                                {new PayementAmount {Value = detail.Bedrag, Ccy = "EUR"}},
                            CdtrAgt = new List<FinInstnId>
                                {new FinInstnId {BIC = detail.BegunstigdeBic.ToUpper().Trim()}},
                            CdtrAcct = new List<Id>
                                {new Id {IBAN = detail.BegunstigdeIban.ToUpper().Replace(" ", string.Empty)}},
                            Cdtr = new List<DocumentCreditor>
                                {new DocumentCreditor {Nm = detail.BegunstigdeNaam}},
                            RmtInf = new List<RemittanceInformation>
                                {new RemittanceInformation
                                {
                                    Ustrd = isValidOgm ? null : detail.BegunstigdeMededeling,
                                    Strd = isValidOgm
                                        ? new List<CreditorReferenceInformation>
                                            {
                                                new CreditorReferenceInformation
                                                {
                                                    Ref = detail.BegunstigdeMededeling.ToOgmEnkelCijfers(),
                                                    Tp = new List<CreditorReferenceInformationTP>
                                                    {
                                                        new CreditorReferenceInformationTP
                                                        {
                                                            CdOrPrtry = new List<CreditorReferenceInformationCd>
                                                            {
                                                                new CreditorReferenceInformationCd {Cd = "SCOR"}
                                                            },
                                                            Issr = "BBA"
                                                        }
                                                    }
                                                }
                                            }
                                        : null
                                }}
                        });
                    }

                    msgRoot.PmtInf.Add(paymentInformation);
                }
            }

            // The group header is added only after all payment blocks, but it was filled
            // beforehand, so its totals do not depend on the blocks.
            msgRoot.GrpHdr.Add(grpHdr);
            doc.MsgRoot.Add(msgRoot);

            // Serialises the whole document to the chosen path.
            var createReportXmlService = new XmlObjectHandler<Cytato.Data.Isabel.Document>();
            createReportXmlService.ObjectToXml(doc, saveFileDialog.FileName);

            // Bestandsnaam opslaan
            SaveLocation = saveFileDialog.FileName;

            return true;
        }

        /// <summary>
        /// Deletes the last generated file only when a path is set and the file still exists;
        /// SaveLocation itself keeps its value.
        /// </summary>
        public void DeleteXml()
        {
            if (!string.IsNullOrEmpty(SaveLocation) && File.Exists(SaveLocation))
            {
                File.Delete(SaveLocation);
            }
        }
    }
}
