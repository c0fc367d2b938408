/*
 * Holds the firm-wide settings as one object whose public properties each pass straight through to
 * a typed backing wrapper holding a bool, integer, string or enum value. The constructor builds
 * every wrapper on one shared XPO UnitOfWork, giving each a namespace argument, a label, a default
 * and SettingType.Firma, and hooks the report server and report database wrappers to a change
 * handler. Category, Description, DisplayName and Browsable attributes from System.ComponentModel
 * decide how a property grid lists each value. Save calls Save on the wrappers, applies the
 * crash-reporting flag to the log handler, commits the unit of work and reloads the shared
 * settings instance. Three static events let other code react to selected changes while
 * EventsEnabled is true.
 */
namespace Cytato.Data.Settings
{
    using System.ComponentModel;
    using Wellevel.Framework.Attributes;
    using DevExpress.XtraPrinting;
    using Dornera.Framework.Logging;
    using Modules.BRF.Data.Enums;
    using Modules.HOP.Data.Enums;
    using Modules.SYS.Data.Enums;
    using Settings.Base;
    using Xpo = DevExpress.Xpo;

    /// <summary>
    /// The class is registered as a user setting titled 'Firma instellingen' and derives from
    /// SettingsBase&lt;Firma&gt;. It uses NameSpace and EventsEnabled without declaring them, and
    /// Save reloads the static SettingsBase&lt;Firma&gt;.Settings instance.
    /// </summary>
    [UserSetting("Firma instellingen")]
    public class Firma : SettingsBase<Firma>
    {
        /// <summary>
        /// One unit of work per Firma instance, passed to every backing wrapper. A field
        /// initializer runs before the constructor body, so the unit of work already exists when
        /// each wrapper is built with it. Save commits it once, after all the wrapper Save calls.
        /// </summary>
        private readonly Xpo.UnitOfWork _uow = new Xpo.UnitOfWork();

        #region Event delegates

        /// <summary>
        /// Static, so handlers receive changes from any Firma instance and stay referenced until
        /// they unsubscribe. LifeUpdateLocation_PropertyChangedEvent raises it with the changed
        /// string value, and only while EventsEnabled is true.
        /// </summary>
        public static event LifeUpdateLocationChangedEventHandler LifeUpdateLocationChanged;

        /// <summary>
        /// Static event raised by ShowMenuItemOnPropertyChangedEvent with only the sender. Handlers
        /// must read any new value from the sender themselves. Nothing is raised while
        /// EventsEnabled is false.
        /// </summary>
        public static event ShowMenuItemChangedEventHandler ShowMenuItemChanged;

        /// <summary>
        /// Static event raised when the report server or report database wrapper reports a change.
        /// The constructor routes both to ReportServerOnPropertyChangedEvent. Changes to the report
        /// root or to the FTP values do not raise it.
        /// </summary>
        public static event ReportServerChangedEventHandler ReportServerChanged;

        #endregion Event delegates

        #region Backing properties

        /// <summary>
        /// Each backing field is readonly and assigned exactly once in the constructor, so none is
        /// null after construction. This one defaults to false, and its public property reads and
        /// writes its Value.
        /// </summary>
        private readonly PropertyBool _communicatieInstellingenTechF;

        /// <summary>
        /// Defaults to false. Only BriefWisselingOpdrachtenStandaardPerEmail exposes it, and that
        /// single flag covers both opdrachten and bestekken.
        /// </summary>
        private readonly PropertyBool _briefWisselingOpdrachtenStandaardPerEmail;

        /// <summary>
        /// This and the next three fields are integers, not flags, and each defaults to 1. Their
        /// wrappers receive the label text a second time in the argument where the other wrappers
        /// receive NameSpace.
        /// </summary>
        private readonly PropertyInteger _briefwisselingGebruikComMailing;

        private readonly PropertyInteger _briefwisselingGebruikComRappel;

        private readonly PropertyInteger _briefwisselingGebruikComOpdracht;

        private readonly PropertyInteger _briefwisselingGebruikComBestek;

        /// <summary>
        /// Defaults to a fixed folder path set in the constructor. The export field below gets the
        /// same default, so both point at one folder until one of them is changed.
        /// </summary>
        private readonly PropertyString _docDocumentPath;

        private readonly PropertyString _docDocumentPathExport;

        /// <summary>
        /// Document size limit in kilobytes, as the DocumentSize display name states; the default
        /// is 2000.
        /// </summary>
        private readonly PropertyInteger _docDocumentSize;

        /// <summary>
        /// The mail server, credentials, sender, display name and BCC fields that follow are
        /// created with empty defaults in the constructor and stay empty until someone fills them.
        /// </summary>
        private readonly PropertyString _mailSendServer;

        private readonly PropertyInteger _mailServerPort;

        private readonly PropertyBool _mailUseSsl;

        private readonly PropertyString _mailUsername;

        private readonly PropertyString _mailPassword;

        private readonly PropertyString _mailEmail;

        private readonly PropertyString _mailWeergavenaam;

        private readonly PropertyString _mailBcc;

        private readonly PropertyBool _mailTest;

        private readonly PropertyInteger _mailIdle;

        private readonly PropertyInteger _mailRetry;

        private readonly PropertyInteger _mailTimeout;

        private readonly PropertyBool _mailToonLog;

        private readonly PropertyBool _hopSleutelOmschrijvingOpSleutelbon;

        private readonly PropertyBool _sleutelBarcodeGebruiken;

        private readonly PropertyEnum<SleutelBarcodeType> _sleutelBarcodeType;

        private readonly PropertyInteger _hopTermijnVoorUitlenenSleutels;

        private readonly PropertyBool _hopMeldingUitgeleend;

        private readonly PropertyBool _hopBlokkeerUitgeleendeSleutels;

        private readonly PropertyBool _hopUitlenenSleutelsLoggen;

        private readonly PropertyBool _hopUitlenenSleutelsLoggenDiscreet;

        private readonly PropertyBool _hopLoggingOpvolgingVerstuurdDiscreet;

        /// <summary>
        /// Integer with a default of 7, registered under the label 'Rappels versturen na X dagen'.
        /// Save includes it together with the reminder flags and reminder address that follow.
        /// </summary>
        private readonly PropertyInteger _hopRappelsVersturenNaDagen;

        /// <summary>
        /// Defaults to true, as do the Eigenaar, Uitvoerder, Aanvrager and RaadVanMedeEigendom
        /// reminder flags below. The reminder e-mail address in the next field starts empty.
        /// </summary>
        private readonly PropertyBool _hopRappelsAgence;

        private readonly PropertyString _hopRappelsAgenceEmail;

        private readonly PropertyBool _hopRappelsEigenaar;

        private readonly PropertyBool _hopRappelsUitvoerder;

        private readonly PropertyBool _hopRappelsAanvrager;

        private readonly PropertyBool _hopRappelsRaadVanMedeEigendom;

        /// <summary>
        /// Enum wrapper with the default FacturatieType.Eigenaar, exposed through the
        /// FacturatieType property.
        /// </summary>
        private readonly PropertyEnum<FacturatieType> _hopFacturatieType;

        private readonly PropertyBool _publiceerOpBestek;

        private readonly PropertyBool _publiceerOpOpdracht;

        private readonly PropertyBool _hopGebruikSleutelbossen;

        private readonly PropertyBool _nietsPrinten;

        /// <summary>
        /// Created with an empty default under the label 'Locatie configuratiebestand export'. Save
        /// includes it.
        /// </summary>
        private readonly PropertyString _expConfig;

        private readonly PropertyBool _briefWisselingApartAfdruk;

        private readonly PropertyBool _briefWisselingApartFax;

        private readonly PropertyBool _briefWisselingApartAangetekend;

        private readonly PropertyBool _briefwisselingKlantStandaardEmail;

        private readonly PropertyBool _briefwisselingLeverancierStandaardEmail;

        private readonly PropertyInteger _briefWisselingBijlageDelay;

        /// <summary>
        /// Enum wrapper defaulting to KantoorLocatieSelectorType.Hoofdkantoor and exposed as
        /// BriefwisselingBriefPlaats.
        /// </summary>
        private readonly PropertyEnum<KantoorLocatieSelectorType> _briefwisselingBriefPlaats;

        private readonly PropertyBool _wijzigenGebouwCode;

        /// <summary>
        /// The constructor routes the change events of this field and of _reportDatabase to
        /// ReportServerOnPropertyChangedEvent, which raises the static ReportServerChanged. The
        /// default is empty.
        /// </summary>
        private readonly PropertyString _reportServer;

        private readonly PropertyString _reportDatabase;

        /// <summary>
        /// Report root folder, empty by default and included in Save. No change handler is attached
        /// to it, so changing it alone raises no ReportServerChanged.
        /// </summary>
        private readonly PropertyString _reportRoot;

        private readonly PropertyString _reportFtpServer;

        private readonly PropertyString _reportFtpLogin;

        private readonly PropertyString _reportFtpPassword;

        private readonly PropertyBool _postcodeFindPanelEnabled;

        private readonly PropertyBool _rekeningNummerFindPanelEnabled;

        private readonly PropertyBool _sleutelFindPanelEnabled;

        /// <summary>
        /// Exposed only through Firmapaswoord, which Browsable(false) hides from the property grid.
        /// The default is empty.
        /// </summary>
        private readonly PropertyString _firmaPaswoord;

        private readonly PropertyString _eSupportUrl;

        private readonly PropertyString _excludeFontsInPdf;

        private readonly PropertyString _onlineManualLogin;

        private readonly PropertyString _onlineManualPaswoord;

        private readonly PropertyInteger _opdrachtGebouwOuderDan;

        /// <summary>
        /// The four OpdrachtEmailKantoorType wrappers (opdracht, opdracht rappel, bestek, bestek
        /// rappel) all default to NooitStandaard.
        /// </summary>
        private readonly PropertyEnum<OpdrachtEmailKantoorType> _opdrachtKantoor;

        private readonly PropertyBool _opdrachtEigenaar;

        private readonly PropertyBool _opdrachtAanvrager;

        private readonly PropertyString _opdrachtAndere;

        private readonly PropertyInteger _opdrachtRappelAantalDagen;

        private readonly PropertyEnum<OpdrachtEmailKantoorType> _opdrachtRappelKantoor;

        private readonly PropertyBool _opdrachtRappelEigenaar;

        private readonly PropertyBool _opdrachtRappelAanvrager;

        /// <summary>
        /// This section's only enum that is not OpdrachtEmailKantoorType. It defaults to
        /// RaadVanMedeeigendomType.NooitStandaard.
        /// </summary>
        private readonly PropertyEnum<RaadVanMedeeigendomType> _opdrachtRappelRvm;

        private readonly PropertyString _opdrachtRappelAndere;

        private readonly PropertyEnum<OpdrachtEmailKantoorType> _opdrachtBestekKantoor;

        private readonly PropertyBool _opdrachtBestekEigenaar;

        private readonly PropertyBool _opdrachtBestekAanvrager;

        private readonly PropertyString _opdrachtBestekAndere;

        private readonly PropertyInteger _opdrachtBestekRappelAantalDagen;

        private readonly PropertyEnum<OpdrachtEmailKantoorType> _opdrachtBestekRappelKantoor;

        private readonly PropertyBool _opdrachtBestekRappelEigenaar;

        private readonly PropertyBool _opdrachtBestekRappelAanvrager;

        private readonly PropertyString _opdrachtBestekRappelAndere;

        /// <summary>
        /// Enum wrapper defaulting to KopieEmailType.Bcc, exposed as OpdrachtKopieEmailType.
        /// </summary>
        private readonly PropertyEnum<KopieEmailType> _opdrachtKopieEmailType;

        private readonly PropertyBool _doOptimize;

        /// <summary>
        /// The three Click&amp;Post limits are plain integers with defaults of 10240, 25 and 4096.
        /// Their setters here forward any integer, zero or negative included, to the wrapper
        /// without a check.
        /// </summary>
        private readonly PropertyInteger _clickAndPostMaxSize;

        private readonly PropertyInteger _clickAndPostMaxPages;

        private readonly PropertyInteger _clickAndPostMaxAttachSize;

        /// <summary>
        /// Uses the printing library's PdfJpegImageQuality enum. The default is Highest.
        /// </summary>
        private readonly PropertyEnum<PdfJpegImageQuality> _pdfQuality;

        private readonly PropertyBool _toonStandaardAlleOpdrachten;

        private readonly PropertyBool _toonStandaardAlleSleutels;

        private readonly PropertyBool _searchForBicOnline;

        private readonly PropertyString _adOrganizationalUnit;

        /// <summary>
        /// Stored flag defaulting to false. Its property is hidden from the grid by
        /// Browsable(false).
        /// </summary>
        private readonly PropertyBool _nieuwSysteemBatchBetaling; 

        private readonly PropertyString _testCrashReportingLogHandler;

        private readonly PropertyString _testCrashReportingUnhandledException;

        /// <summary>
        /// Besides being stored, this flag's value is copied to
        /// LogHandler.Instance.UseCrashInvestigator on each Save, so the logger follows the setting
        /// once a save has run.
        /// </summary>
        private readonly PropertyBool _useCrashReporting;

        /// <summary>
        /// Day limits for fetching mail. The defaults are 15 for all mails and 180 for failed
        /// mails.
        /// </summary>
        private readonly PropertyInteger _maxDagenAlleMails;

        private readonly PropertyInteger _maxDagenFoutieveMails;

        /// <summary>
        /// Defaults to false. It is the last wrapper created in the constructor and the last one
        /// saved.
        /// </summary>
        private readonly PropertyBool _useThumbnailForFotoMailMergeData;
        #endregion Backing properties

        #region User Interface

        /// <summary>
        /// Postcode FIND panel zichtbaar?
        /// </summary>
        [Category("User Interface"), Description("Postcode FIND panel"), DisplayName("Postcode FIND panel")]
        public bool PostcodeFindPanelEnabled
        {
            // Defaults to true. Like every wrapper-backed property here, the getter and setter
            // only forward to the wrapper's Value. Save is what calls the wrapper's Save and then
            // commits the shared unit of work.
            get { return _postcodeFindPanelEnabled.Value; }
            set { _postcodeFindPanelEnabled.Value = value; }
        }

        /// <summary>
        /// Rekeningnummer FIND panel zichtbaar?
        /// </summary>
        [Category("User Interface"), Description("Rekeningnummer FIND panel"), DisplayName("Rekeningnummer FIND panel")]
        public bool RekeningNummerFindPanelEnabled
        {
            // Defaults to true and is registered under the label 'RekeningNummer
            // FindPanelEnabled'.
            get { return _rekeningNummerFindPanelEnabled.Value; }
            set { _rekeningNummerFindPanelEnabled.Value = value; }
        }

        /// <summary>
        /// Sleutel FIND panel zichtbaar?
        /// </summary>
        [Category("User Interface"), Description("Sleutel FIND panel"), DisplayName("Sleutel FIND panel")]
        public bool SleutelFindPanelEnabled
        {
            // Defaults to true. The three find-panel flags are separate wrappers and nothing in
            // this class keeps them in step.
            get { return _sleutelFindPanelEnabled.Value; }
            set { _sleutelFindPanelEnabled.Value = value; }
        }

        #endregion User Interface

        #region Optimalisatie

        /// <summary>
        /// Schermen optimaliseren?
        /// </summary>
        [Category("Optimalisatie"), Description("Optimaliseer schermen"), DisplayName("Optimaliseer schermen")]
        public bool DoOptimize
        {
            // Defaults to false. Its constructor label differs from the 'Optimaliseer schermen'
            // display name shown in the grid.
            get { return _doOptimize.Value; }
            set { _doOptimize.Value = value; }
        }

        #endregion Optimalisatie

        #region Documenten

        /// <summary>
        /// Documenten koppelen
        /// </summary>
        public bool DocOmsAutomatischInvullen => true;

        /// <summary>
        /// Toon document dat gedropt wordt?
        /// </summary>
        public bool DocDragDropFicheAutoSave => true;

        #region Documentbeheer

        /// <summary>
        /// Maximumgrootte van een document?
        /// </summary>
        [Category("Documentbeheer"), Description("Document grootte (KB)"), DisplayName("Document grootte (KB)")]
        public int DocumentSize
        {
            // Limit in kilobytes, as the display name says. With the default of 2000, a 2500 KB
            // document exceeds the limit and a 1500 KB one does not. The setter accepts any int
            // unchanged.
            get { return _docDocumentSize.Value; }
            set { _docDocumentSize.Value = value; }
        }

        /// <summary>
        /// Import/Export Documenten pad?
        /// </summary>
        [Category("Documentbeheer"), Description("Locatie documenten"), DisplayName("Locatie documenten")]
        public string DocumentPath
        {
            // Starts at a fixed folder path given in the constructor. The value is returned
            // exactly as stored; this class does not check that the folder exists.
            get { return _docDocumentPath.Value; }
            set { _docDocumentPath.Value = value; }
        }

        /// <summary>
        /// Locatie voor documenten
        /// </summary>
        [Category("Documentbeheer"), Description("Locatie documenten export"), DisplayName("Locatie documenten export")]
        public string DocumentPathExport
        {
            // Has the same default path as DocumentPath, so import and export point at one folder
            // until either is changed.
            get { return _docDocumentPathExport.Value; }
            set { _docDocumentPathExport.Value = value; }
        }
        #endregion Documentbeheer

        #endregion Documenten

        #region NAW
        /// <summary>
        /// Bic online ophalen
        /// </summary>
        [Category("NAW"), Description("Bic online ophalen"), DisplayName("Bic online ophalen")]
        public bool SearchForBicOnline
        {
            // Defaults to true.
            get { return _searchForBicOnline.Value; }
            set { _searchForBicOnline.Value = value; }
        }
        #endregion NAW
        #region ActiveDirectory

        /// <summary>
        /// Organizational Unit waarin eigenaren voorkomen
        /// </summary>
        [Category("Active directory"), Description("Organizational Unit"), DisplayName("Organizational Unit")]
        public string ADOrganizationalUnit
        {
            // Empty by default and returned exactly as stored. This class does not validate its
            // format.
            get { return _adOrganizationalUnit.Value; }
            set { _adOrganizationalUnit.Value = value; }
        }
        #endregion ActiveDirectory
        #region Gebouw
        /// <summary>
        /// Om gebouwcodes te mogen wijzigen
        /// </summary>
        [Category("Gebouw"), Description("Mogelijkheid tot wijzigen gebouwcode?"), DisplayName("Mogelijkheid tot wijzigen gebouwcode?")]
        public bool WijzigenGebouwCode
        {
            // Defaults to false. The constructor label lacks the trailing question mark that the
            // display name carries.
            get { return _wijzigenGebouwCode.Value; }
            set { _wijzigenGebouwCode.Value = value; }
        }
        #endregion Gebouw

        #region Techinsche fiche

        /// <summary>
        /// Gebruik communicatie-instellingen bij types document technische fiche?
        /// </summary>
        [Category("Technische fiche"), Description("Gebruik communicatieinstellingen bij technische fiche"), DisplayName("Gebruik communicatieinstellingen bij technische fiche")]
        public bool CommunicatieInstellingenTechF
        {
            // Defaults to false.
            get { return _communicatieInstellingenTechF.Value; }
            set { _communicatieInstellingenTechF.Value = value; }
        }

        #endregion Techinsche fiche

        #region Briefwisseling
        /// <summary>
        /// Gebruik communicatie instellingen bij mailing
        /// </summary>
        [Category("Briefwisseling"), Description("Gebruik communicatie instellingen bij mailing"), DisplayName("Gebruik communicatie instellingen bij mailing")]
        public int BriefwisselingGebruikComMailing
        {
            // Unlike the boolean options around it, this is an int. It defaults to 1, and the
            // setter passes any integer through unchanged.
            get { return _briefwisselingGebruikComMailing.Value; }
            set { _briefwisselingGebruikComMailing.Value = value; }
        }

        /// <summary>
        /// Gebruik communicatie instellingen bij rappel (opdracht/bestek)
        /// </summary>
        [Category("Briefwisseling"), Description("Gebruik communicatie instellingen bij rappel (opdracht/bestek)"), DisplayName("Gebruik communicatie instellingen bij rappel (opdracht/bestek)")]
        public int BriefwisselingGebruikComRappel
        {
            // Int with a default of 1. Its constructor label drops the '(opdracht/bestek)' suffix
            // that appears in the display name.
            get { return _briefwisselingGebruikComRappel.Value; }
            set { _briefwisselingGebruikComRappel.Value = value; }
        }

        /// <summary>
        /// Gebruik communicatie instellingen bij opdrachten
        /// </summary>
        [Category("Briefwisseling"), Description("Gebruik communicatie instellingen bij opdrachten"), DisplayName("Gebruik communicatie instellingen bij opdrachten")]
        public int BriefwisselingGebruikComOpdracht
        {
            // Int with a default of 1.
            get { return _briefwisselingGebruikComOpdracht.Value; }
            set { _briefwisselingGebruikComOpdracht.Value = value; }
        }

        /// <summary>
        /// Gebruik communicatie instellingen bij bestekaanvragen
        /// </summary>
        [Category("Briefwisseling"), Description("Gebruik communicatie instellingen bij bestekaanvragen"), DisplayName("Gebruik communicatie instellingen bij bestekaanvragen")]
        public int BriefwisselingGebruikComBestek
        {
            // Int with a default of 1. Like the other three Gebruik Com settings, its wrapper gets
            // the label text where most wrappers get NameSpace, so keep both copies of the text
            // identical when editing it.
            get { return _briefwisselingGebruikComBestek.Value; }
            set { _briefwisselingGebruikComBestek.Value = value; }
        }

        /// <summary>
        /// Demo - Niet printen
        /// </summary>
        [Category("Briefwisseling"), Description("Demo - Niet printen"), DisplayName("Demo - Niet printen")]
        public bool NietsPrinten
        {
            // Defaults to false. The display name marks it as a demo option.
            get { return _nietsPrinten.Value; }
            set { _nietsPrinten.Value = value; }
        }

        /// <summary>
        /// Afdruk methode afdruk
        /// </summary>
        [Category("Briefwisseling"), Description("Afdruk methode afdruk"), DisplayName("Afdruk methode afdruk")]
        public bool BriefwisselingApartAfdruk
        {
            // Defaults to true. The afdruk, fax and aangetekend print-method flags all start
            // enabled.
            get { return _briefWisselingApartAfdruk.Value; }
            set { _briefWisselingApartAfdruk.Value = value; }
        }

        /// <summary>
        /// Afdruk methode fax
        /// </summary>
        [Category("Briefwisseling"), Description("Afdruk methode fax"), DisplayName("Afdruk methode fax")]
        public bool BriefwisselingApartFax
        {
            // Defaults to true.
            get { return _briefWisselingApartFax.Value; }
            set { _briefWisselingApartFax.Value = value; }
        }

        /// <summary>
        /// Afdruk methode aangetekend
        /// </summary>
        [Category("Briefwisseling"), Description("Afdruk methode aangetekend"), DisplayName("Afdruk methode aangetekend")]
        public bool BriefwisselingApartAangetekend
        {
            // Defaults to true. Save writes this flag before the fax flag; the two calls are
            // independent.
            get { return _briefWisselingApartAangetekend.Value; }
            set { _briefWisselingApartAangetekend.Value = value; }
        }

        /// <summary>
        /// Milliseconden tussen bijlages printen
        /// </summary>
        [Category("Briefwisseling"), Description("Milliseconden tussen bijlages printen"), DisplayName("Bijlage interval (milliseconden)")]
        public int BriefwisselingBijlageDelay
        {
            // Pause in milliseconds between printed attachments, as the display name says; the
            // default is 10. This setter does not reject zero or negative values.
            get { return _briefWisselingBijlageDelay.Value; }
            set { _briefWisselingBijlageDelay.Value = value; }
        }

        /// <summary>
        /// Brief naar klant per e-mail als geen comm. inst.
        /// </summary>
        [Category("Briefwisseling"), Description("Briefwisseling klant per e-mail als geen comm. inst."), DisplayName("Briefwisseling klant per e-mail als geen comm. inst.")]
        public bool BriefwisselingKlantStandaardEmail
        {
            // Defaults to false. The customer and supplier e-mail fallbacks are separate flags, so
            // they can differ.
            get { return _briefwisselingKlantStandaardEmail.Value; }
            set { _briefwisselingKlantStandaardEmail.Value = value; }
        }

        /// <summary>
        /// Brief naar leverancier per e-mail als geen comm. inst.
        /// </summary>
        [Category("Briefwisseling"), Description("Briefwisseling leverancier per e-mail als geen comm. inst."), DisplayName("Briefwisseling leverancier per e-mail als geen comm. inst.")]
        public bool BriefwisselingLeverancierStandaardEmail
        {
            // Defaults to false.
            get { return _briefwisselingLeverancierStandaardEmail.Value; }
            set { _briefwisselingLeverancierStandaardEmail.Value = value; }
        }

        /// <summary>
        /// Opdrachten/bestekken per e-mail als geen comm. inst.
        /// </summary>
        [Category("Briefwisseling"), Description("Opdrachten/bestekken per e-mail als geen comm. inst."), DisplayName("Opdrachten/bestekken per e-mail als geen comm. inst.")]
        public bool BriefWisselingOpdrachtenStandaardPerEmail
        {
            // Defaults to false. One flag covers both opdrachten and bestekken, while the Gebruik
            // Com integers above keep those two apart.
            get { return _briefWisselingOpdrachtenStandaardPerEmail.Value; }
            set { _briefWisselingOpdrachtenStandaardPerEmail.Value = value; }
        }

        /// <summary>
        /// Briefwisselingveld 'briefplaats' gebruikt om ogv locatieselectie postplaats in te vullen
        /// </summary>
        [Category("Briefwisseling"), Description("Samenvoegveld BRIEFPLAATS opvullen met woonplaats"), DisplayName("Samenvoegveld BRIEFPLAATS opvullen met woonplaats")]
        public KantoorLocatieSelectorType BriefwisselingBriefPlaats
        {
            // Enum defaulting to KantoorLocatieSelectorType.Hoofdkantoor.
            get { return _briefwisselingBriefPlaats.Value; }
            set { _briefwisselingBriefPlaats.Value = value; }
        }

        /// <summary>
        /// PDF kwaliteit
        /// </summary>
        [Category("Briefwisseling"), Description("PDF kwaliteit"), DisplayName("PDF kwaliteit")]
        public PdfJpegImageQuality PdfQuality
        {
            // Defaults to PdfJpegImageQuality.Highest, the top level of the printing library's
            // JPEG quality setting for PDF output.
            get { return _pdfQuality.Value; }
            set { _pdfQuality.Value = value; }
        }

        /// <summary>
        /// Gebruik thumbnail ipv foto voor opmaken briefwisseling ( mailmerge )
        /// </summary>
        [Category("Briefwisseling"), Description("Gebruik thumbnail ipv foto voor opmaken briefwisseling ( mailmerge )"), DisplayName("Gebruik thumbnail ipv foto voor opmaken briefwisseling ( mailmerge )")]
        public bool UseThumbnailForFotoMailMergeData
        {
            // Defaults to false. The constructor label matches the display name word for word.
            get { return _useThumbnailForFotoMailMergeData.Value; }
            set { _useThumbnailForFotoMailMergeData.Value = value; }
        }

        #endregion Briefwisseling

        #region Mail

        /// <summary>
        /// Mailserver
        /// </summary>
        [Category("Mailing"), Description("Mailserver URL"), DisplayName("Mailserver URL")]
        public string MailSendServer
        {
            // Empty by default. The display name calls it a URL, but it is returned as a plain
            // string without a format check.
            get { return _mailSendServer.Value; }
            set { _mailSendServer.Value = value; }
        }

        /// <summary>
        /// Mailserver poort
        /// </summary>
        [Category("Mailing"), Description("Mailserver poort"), DisplayName("Mailserver poort")]
        public int MailServerPort
        {
            // Defaults to 587. The setter accepts any int, including values outside the TCP port
            // range of 0 to 65535.
            get { return _mailServerPort.Value; }
            set { _mailServerPort.Value = value; }
        }

        /// <summary>
        /// Mailserver SSL gebruiken
        /// </summary>
        [Category("Mailing"), Description("Gebruik SSL"), DisplayName("Mailserver gebruik SSL")]
        public bool MailUseSsl
        {
            // Defaults to true. It is stored apart from MailServerPort, so changing one leaves the
            // other as it was.
            get { return _mailUseSsl.Value; }
            set { _mailUseSsl.Value = value; }
        }

        /// <summary>
        /// Mailserver Gebruikersnaam
        /// </summary>
        [Category("Mailing"), Description("Mailserver gebruikersnaam"), DisplayName("Mailserver gebruikersnaam")]
        public string MailUsername
        {
            // Empty by default, registered under the label 'Gebruikersnaam voor de mailserver'.
            get { return _mailUsername.Value; }
            set { _mailUsername.Value = value; }
        }

        /// <summary>
        /// Mailserver Wachtwoord
        /// </summary>
        [Category("Mailing"), Description("Mailserver wachtwoord"), DisplayName("Mailserver wachtwoord")]
        public string MailPassword
        {
            // A plain PropertyString with an empty default, written back by Save like the other
            // mail values.
            get { return _mailPassword.Value; }
            set { _mailPassword.Value = value; }
        }

        /// <summary>
        /// Mail verzenden vanaf dit e-mieladres
        /// </summary>
        [Category("Mailing"), Description("Mailserver E-mail"), DisplayName("Mailserver E-mail")]
        public string MailEmail
        {
            // Sender address, empty by default, registered under the label 'E-mail adres'.
            get { return _mailEmail.Value; }
            set { _mailEmail.Value = value; }
        }

        /// <summary>
        /// Eigen weergavenaam voor deze mail connectie
        /// </summary>
        [Category("Mailing"), Description("Mail weergavenaam"), DisplayName("Mail weergavenaam")]
        public string Weergavenaam
        {
            // Named without the Mail prefix that most of its neighbours carry. It is backed by
            // _mailWeergavenaam and has an empty default.
            get { return _mailWeergavenaam.Value; }
            set { _mailWeergavenaam.Value = value; }
        }


        /// <summary>
        /// Mail bccen dit e-mieladres
        /// </summary>
        [Category("Mailing"), Description("Mailserver BCC E-mail"), DisplayName("Mailserver BCC E-mail")]
        public string MailBccEmail
        {
            // Backed by _mailBcc, so the property name and the field name differ; look for both
            // when tracing where the BCC address comes from.
            get { return _mailBcc.Value; }
            set { _mailBcc.Value = value; }
        }

        /// <summary>
        /// Mail settings testen
        /// </summary>
        [Category("Mailing"), Description("Test E-mail settings"), DisplayName("Test E-mail settings")]
        public bool MailTest
        {
            // Defaults to true, unlike MailToonLog, which starts off.
            get { return _mailTest.Value; }
            set { _mailTest.Value = value; }
        }

        /// <summary>
        /// Retry bij versturen
        /// </summary>
        [Category("Mailing"), Description("Aantal keer proberen mail te versturen"), DisplayName("Mail retry")]
        public int MailRetry
        {
            // Number of send attempts, as the description says; the default is 1.
            get { return _mailRetry.Value; }
            set { _mailRetry.Value = value; }
        }

        /// <summary>
        /// Timeout bij versturen
        /// </summary>
        [Category("Mailing"), Description("Seconden voor timeout"), DisplayName("Mail timeout (seconden)")]
        public int MailTimeout
        {
            // Timeout in seconds, as the display name says, with a default of 8. A consumer that
            // works in milliseconds must multiply, which gives 8000 ms for the default.
            get { return _mailTimeout.Value; }
            set { _mailTimeout.Value = value; }
        }

        /// <summary>
        /// Toon Log bij versturen
        /// </summary>
        [Category("Mailing"), Description("Toon log"), DisplayName("Mail toon log")]
        public bool MailToonLog
        {
            // Defaults to false.
            get { return _mailToonLog.Value; }
            set { _mailToonLog.Value = value; }
        }

        /// <summary>
        /// Idle bij versturen
        /// </summary>
        [Category("Mailing"), Description("Seconden tussen mails versturen"), DisplayName("Mail interval (seconden)")]
        public int MailIdle
        {
            // Seconds between sent mails, as the display name says. The default of 0 means no
            // pause; a value of 2 would mean two seconds between consecutive messages.
            get { return _mailIdle.Value; }
            set { _mailIdle.Value = value; }
        }
        /// <summary>
        /// Maximum aantal dagen voor emails ophalen
        /// </summary>
        [Category("Mailing"), Description("Maximum aantal dagen alle e-mails ophalen"), DisplayName("Maximum aantal dagen alle e-mails ophalen")]
        public int MaxDagenAlleMails
        {
            // Defaults to 15 days, as the display name says.
            get { return _maxDagenAlleMails.Value; }
            set { _maxDagenAlleMails.Value = value; }
        }
        /// <summary>
        /// Maximum aantal dagen voor foutieve emails ophalen
        /// </summary>
        [Category("Mailing"), Description("Maximum aantal dagen foutieve e-mails ophalen"), DisplayName("Maximum aantal dagen foutieve e-mails ophalen")]
        public int MaxDagenFoutieveMails
        {
            // Defaults to 180 days. The two limits are independent, so the window for failed mails
            // can be longer than the window for all mails, as it is by default (180 against 15).
            get { return _maxDagenFoutieveMails.Value; }
            set { _maxDagenFoutieveMails.Value = value; }
        }

        #endregion Mail

        #region Opdrachten - Algemeen

        /// <summary>
        /// Factureren aan wie?
        /// </summary>
        [Category("Opdrachten - Algemeen"), Description("Factuur aan"), DisplayName("Factuur aan")]
        public FacturatieType FacturatieType
        {
            // Enum default FacturatieType.Eigenaar, backed by _hopFacturatieType. The property has
            // the same name as its type, so FacturatieType.Eigenaar in the constructor still
            // resolves to the enum member.
            get { return _hopFacturatieType.Value; }
            set { _hopFacturatieType.Value = value; }
        }
        
        /// <summary>
        /// Bij versturing kopie aan
        /// </summary>
        [Category("Opdrachten - Algemeen"), Description("Kopie email type"), DisplayName("Bij e-mail kopie verzenden in")]
        public KopieEmailType OpdrachtKopieEmailType
        {
            // Enum defaulting to KopieEmailType.Bcc.
            get { return _opdrachtKopieEmailType.Value; }
            set { _opdrachtKopieEmailType.Value = value; }
        }

        /// <summary>
        /// Aanvragen: foto's publiceren op online bestekaanvraag
        /// </summary>
        [Category("Opdrachten - Algemeen"), Description("Publiceer foto's op bestek"), DisplayName("Publiceer foto's op bestek")]
        public bool PubliceerOpBestek
        {
            // Defaults to false.
            get { return _publiceerOpBestek.Value; }
            set { _publiceerOpBestek.Value = value; }
        }
        /// <summary>
        /// Aanvragen: foto's publiceren op online opdracht
        /// </summary>
        [Category("Opdrachten - Algemeen"), Description("Publiceer foto's op opdracht"), DisplayName("Publiceer foto's op opdracht")]
        public bool PubliceerOpOpdracht
        {
            // Defaults to false. The bestek and opdracht photo-publishing flags are stored
            // separately.
            get { return _publiceerOpOpdracht.Value; }
            set { _publiceerOpOpdracht.Value = value; }
        }
        /// <summary>
        /// Toon standaard alle opdrachten
        /// </summary>
        [Category("Opdrachten - Algemeen"), Description("Toon standaard alle opdrachten"), DisplayName("Toon standaard alle opdrachten")]
        public bool ToonStandaardAlleOpdrachten
        {
            // Defaults to false.
            get { return _toonStandaardAlleOpdrachten.Value; }
            set { _toonStandaardAlleOpdrachten.Value = value; }
        }
        /// <summary>
        /// Gebouw ouder dan # jaar
        /// </summary>
        [Category("Opdrachten - Algemeen"), Description("Gebouw ouder dan # jaar"), DisplayName("Gebouw ouder dan # jaar")]
        public int OpdrachtGebouwOuderDan
        {
            // Age in years, as the display name says, with a default of 5. The setter passes any
            // integer through.
            get { return _opdrachtGebouwOuderDan.Value; }
            set { _opdrachtGebouwOuderDan.Value = value; }
        }
        #endregion Opdrachten - Algemeen

        #region Opdrachten - Opvolging
        /// <summary>
        /// Het uitlenen van sleutels registreren in het opvolgingsrapport
        /// </summary>
        [Category("Opdrachten - Opvolging"), Description("Log uitlenen van sleutels in opvolging"), DisplayName("Log uitlenen van sleutels in opvolging")]
        public bool UitlenenSleutelsLoggen
        {
            // Defaults to true. It is registered under the label 'Uitlenen sleutels loggen in
            // opvolging', which differs from its display name.
            get { return _hopUitlenenSleutelsLoggen.Value; }
            set { _hopUitlenenSleutelsLoggen.Value = value; }
        }

        [Category("Opdrachten - Opvolging"), Description("Logging opvolging SLEUTELS discreet"), DisplayName("Logging opvolging SLEUTELS discreet")]
        public bool UitlenenSleutelsLoggenDiscreet
        {
            // Defaults to true. It has no XML summary; the grid shows it as 'Logging opvolging
            // SLEUTELS discreet'.
            get { return _hopUitlenenSleutelsLoggenDiscreet.Value; }
            set { _hopUitlenenSleutelsLoggenDiscreet.Value = value; }
        }

        [Category("Opdrachten - Opvolging"), Description("Logging opvolging VERSTUURD discreet"), DisplayName("Logging opvolging VERSTUURD discreet")]
        public bool LoggingOpvolgingVerstuurdDiscreet
        {
            // Defaults to true. The constructor label ends in a question mark that the display
            // name lacks.
            get { return _hopLoggingOpvolgingVerstuurdDiscreet.Value; }
            set { _hopLoggingOpvolgingVerstuurdDiscreet.Value = value; }
        }

        #endregion Opdrachten - Opvolging

        #region Opdrachten - Sleutelbeheer

        /// <summary>
        /// Barcodes gebruiken
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Barcodes gebruiken"), DisplayName("Barcodes gebruiken")]
        public bool SleutelBarcodeGebruiken
        {
            // Defaults to false. SleutelBarcodeType below is stored separately, whether or not
            // barcodes are on.
            get { return _sleutelBarcodeGebruiken.Value; }
            set { _sleutelBarcodeGebruiken.Value = value; }
        }

        /// <summary>
        /// Barcodes op basis van
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Barcodes op basis van"), DisplayName("Barcodes op basis van")]
        public SleutelBarcodeType SleutelBarcodeType
        {
            // Enum defaulting to SleutelBarcodeType.Sleutelbarcode. Like FacturatieType, the
            // property shares its type's name.
            get { return _sleutelBarcodeType.Value; }
            set { _sleutelBarcodeType.Value = value; }
        }

        /// <summary>
        /// Termijn voor het uitlenen van sleutels
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Termijn voor uitlenen sleutels"), DisplayName("Termijn voor uitlenen sleutels")]
        public int TermijnVoorUitlenenSleutels
        {
            // Integer with a default of 14. Its attributes give no unit.
            get { return _hopTermijnVoorUitlenenSleutels.Value; }
            set { _hopTermijnVoorUitlenenSleutels.Value = value; }
        }

        /// <summary>
        /// Bij uitlenen sleutel die reeds uitgeleend is een boodschap geven
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Waarschuwen bij uitlenen van uitgeleende sleutels"), DisplayName("Waarschuwen bij uitlenen van uitgeleende sleutels")]
        public bool MeldingUitgeleend
        {
            // Defaults to false.
            get { return _hopMeldingUitgeleend.Value; }
            set { _hopMeldingUitgeleend.Value = value; }
        }

        /// <summary>
        /// Bij uitlenen geblokkeerde sleutel is uitlenen NIET mogelijk
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Uitgeleende sleutels blokkeren voor uitlening"), DisplayName("Uitgeleende sleutels blokkeren voor uitlening")]
        public bool BlokkeerUitgeleendeSleutels
        {
            // Defaults to false. It is independent of MeldingUitgeleend, so the warning and the
            // block can be switched on separately.
            get { return _hopBlokkeerUitgeleendeSleutels.Value; }
            set { _hopBlokkeerUitgeleendeSleutels.Value = value; }
        }

        /// <summary>
        /// Gebruik sleutelbossen
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Gebruik sleutelbossen"), DisplayName("Gebruik sleutelbossen")]
        public bool GebruikSleutelbossen
        {
            // Defaults to true.
            get { return _hopGebruikSleutelbossen.Value; }
            set { _hopGebruikSleutelbossen.Value = value; }
        }

        /// <summary>
        /// Toon standaard alle sleutels
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Toon standaard alle sleutels"), DisplayName("Toon standaard alle sleutels")]
        public bool ToonStandaardAlleSleutels
        {
            // Defaults to false.
            get { return _toonStandaardAlleSleutels.Value; }
            set { _toonStandaardAlleSleutels.Value = value; }
        }

        /// <summary>
        /// Sleutelomschrijving afdrukken op sleutelbon
        /// </summary>
        [Category("Opdrachten - Sleutelbeheer"), Description("Sleutelomschrijving afdrukken op sleutelbon"), DisplayName("Sleutelomschrijving afdrukken op sleutelbon")]
        public bool SleutelOmschrijvingOpSleutelbon
        {
            // Backed by _hopSleutelOmschrijvingOpSleutelbon and defaults to false.
            get { return _hopSleutelOmschrijvingOpSleutelbon.Value; }
            set { _hopSleutelOmschrijvingOpSleutelbon.Value = value; }
        }
        #endregion Opdrachten - Sleutelbeheer

        #region Opdrachten - Opdracht
        /// <summary>
        /// Kopie aan kantoor bij het versturen van een opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht"), Description("Opdracht - Kopie kantoor"), DisplayName("Bij e-mail kopie naar kantoor")]
        public OpdrachtEmailKantoorType OpdrachtKantoor
        {
            // Defaults to OpdrachtEmailKantoorType.NooitStandaard. The rappel, bestek and
            // bestek-rappel kantoor copies use the same enum and the same default.
            get { return _opdrachtKantoor.Value; }
            set { _opdrachtKantoor.Value = value; }
        }

        /// <summary>
        /// Kopie aan eigenaar bij het versturen van een opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht"), Description("Opdracht - Kopie eigenaar"), DisplayName("Bij e-mail kopie naar eigenaar")]
        public bool OpdrachtEigenaar
        {
            // Defaults to false.
            get { return _opdrachtEigenaar.Value; }
            set { _opdrachtEigenaar.Value = value; }
        }

        /// <summary>
        /// Kopie aan aanvrager bij het versturen van een opdracht indien het niet de eigenaar is
        /// </summary>
        [Category("Opdrachten - Opdracht"), Description("Opdracht - Kopie aanvrager"), DisplayName("Bij e-mail kopie naar aanvrager")]
        public bool OpdrachtAanvrager
        {
            // Defaults to false.
            get { return _opdrachtAanvrager.Value; }
            set { _opdrachtAanvrager.Value = value; }
        }

        /// <summary>
        /// Kopie aan andere bij het versturen van een opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht"), Description("Opdracht - Kopie andere"), DisplayName("Bij e-mail kopie naar andere")]
        public string OpdrachtAndere
        {
            // Free text, empty by default. It is returned as stored, without being split or
            // checked as an address here.
            get { return _opdrachtAndere.Value; }
            set { _opdrachtAndere.Value = value; }
        }
        #endregion Opdrachten - Opdracht

        #region Opdrachten - Opdracht rappel
        /// <summary>
        /// Aantal dagen voor tweede opdracht verstuurd wordt bij geen antwoord
        /// </summary>
        [Category("Opdrachten - Opdracht rappel"), Description("Rappel opdracht - Aantal dagen"), DisplayName("Aantal dagen")]
        public int OpdrachtRappelAantalDagen
        {
            // Day count, as the summary says, with a default of 0.
            get { return _opdrachtRappelAantalDagen.Value; }
            set { _opdrachtRappelAantalDagen.Value = value; }
        }

        /// <summary>
        /// Kopie aan kantoor bij het versturen van een rappel opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht rappel"), Description("Rappel opdracht - Kopie kantoor"), DisplayName("Bij e-mail kopie naar kantoor")]
        public OpdrachtEmailKantoorType OpdrachtRappelKantoor
        {
            // Defaults to OpdrachtEmailKantoorType.NooitStandaard.
            get { return _opdrachtRappelKantoor.Value; }
            set { _opdrachtRappelKantoor.Value = value; }
        }

        /// <summary>
        /// Kopie aan eigenaar bij het versturen van een rappel opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht rappel"), Description("Rappel opdracht - Kopie eigenaar"), DisplayName("Bij e-mail kopie naar eigenaar")]
        public bool OpdrachtRappelEigenaar
        {
            // Defaults to false.
            get { return _opdrachtRappelEigenaar.Value; }
            set { _opdrachtRappelEigenaar.Value = value; }
        }

        /// <summary>
        /// Kopie aan aanvrager bij het versturen van een rappel opdracht indien het niet de eigenaar is
        /// </summary>
        [Category("Opdrachten - Opdracht rappel"), Description("Rappel opdracht - Kopie aanvrager"), DisplayName("Bij e-mail kopie naar aanvrager")]
        public bool OpdrachtRappelAanvrager
        {
            // Defaults to false.
            get { return _opdrachtRappelAanvrager.Value; }
            set { _opdrachtRappelAanvrager.Value = value; }
        }

        /// <summary>
        /// Kopie aan raad van mede-eigendom bij het versturen van een rappel opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht rappel"), Description("Rappel opdracht - Kopie Rvm"), DisplayName("Bij e-mail kopie naar Raad van mede-eigendom")]
        public RaadVanMedeeigendomType OpdrachtRappelRvm
        {
            // Uses RaadVanMedeeigendomType instead of a bool and defaults to NooitStandaard. Of
            // the four copy sections, only this one has an Rvm option.
            get { return _opdrachtRappelRvm.Value; }
            set { _opdrachtRappelRvm.Value = value; }
        }

        /// <summary>
        /// Kopie aan andere bij het versturen van een rappel opdracht
        /// </summary>
        [Category("Opdrachten - Opdracht rappel"), Description("Rappel opdracht - Kopie andere"), DisplayName("Bij e-mail kopie naar andere")]
        public string OpdrachtRappelAndere
        {
            // Free text, empty by default.
            get { return _opdrachtRappelAndere.Value; }
            set { _opdrachtRappelAndere.Value = value; }
        }
        #endregion Opdrachten - Opdracht rappel

        #region Opdrachten - Bestek
        /// <summary>
        /// Kopie aan kantoor bij het versturen van een bestek
        /// </summary>
        [Category("Opdrachten - Bestek"), Description("Bestek - Kopie kantoor"), DisplayName("Bij e-mail kopie naar kantoor")]
        public OpdrachtEmailKantoorType OpdrachtBestekKantoor
        {
            // Defaults to OpdrachtEmailKantoorType.NooitStandaard.
            get { return _opdrachtBestekKantoor.Value; }
            set { _opdrachtBestekKantoor.Value = value; }
        }

        /// <summary>
        /// Kopie aan eigenaar bij het versturen van een bestek
        /// </summary>
        [Category("Opdrachten - Bestek"), Description("Bestek - Kopie eigenaar"), DisplayName("Bij e-mail kopie naar eigenaar")]
        public bool OpdrachtBestekEigenaar
        {
            // Defaults to false.
            get { return _opdrachtBestekEigenaar.Value; }
            set { _opdrachtBestekEigenaar.Value = value; }
        }

        /// <summary>
        /// Kopie aan aanvrager bij het versturen van een bestek indien het niet de eigenaar is
        /// </summary>
        [Category("Opdrachten - Bestek"), Description("Bestek - Kopie aanvrager"), DisplayName("Bij e-mail kopie naar aanvrager")]
        public bool OpdrachtBestekAanvrager
        {
            // Defaults to false.
            get { return _opdrachtBestekAanvrager.Value; }
            set { _opdrachtBestekAanvrager.Value = value; }
        }

        /// <summary>
        /// Kopie aan andere bij het versturen van een bestek
        /// </summary>
        [Category("Opdrachten - Bestek"), Description("Bestek - Kopie andere"), DisplayName("Bij e-mail kopie naar andere")]
        public string OpdrachtBestekAndere
        {
            // Free text, empty by default.
            get { return _opdrachtBestekAndere.Value; }
            set { _opdrachtBestekAndere.Value = value; }
        }
        #endregion Opdrachten - Bestek

        #region Opdrachten - Bestek rappel
        /// <summary>
        /// Aantal dagen voor tweede bestek verstuurd wordt bij geen antwoord
        /// </summary>
        [Category("Opdrachten - Bestek rappel"), Description("Bestek rappel opdracht - Aantal dagen"), DisplayName("Aantal dagen")]
        public int OpdrachtBestekRappelAantalDagen
        {
            // Defaults to 0. It is stored apart from OpdrachtRappelAantalDagen, so opdracht and
            // bestek reminders can wait different numbers of days.
            get { return _opdrachtBestekRappelAantalDagen.Value; }
            set { _opdrachtBestekRappelAantalDagen.Value = value; }
        }

        /// <summary>
        /// Kopie aan kantoor bij het versturen van een bestek rappel
        /// </summary>
        [Category("Opdrachten - Bestek rappel"), Description("Bestek rappel opdracht - Kopie kantoor"), DisplayName("Bij e-mail kopie naar kantoor")]
        public OpdrachtEmailKantoorType OpdrachtBestekRappelKantoor
        {
            // Defaults to OpdrachtEmailKantoorType.NooitStandaard.
            get { return _opdrachtBestekRappelKantoor.Value; }
            set { _opdrachtBestekRappelKantoor.Value = value; }
        }

        /// <summary>
        /// Kopie aan eigenaar bij het versturen van een bestek rappel
        /// </summary>
        [Category("Opdrachten - Bestek rappel"), Description("Bestek rappel opdracht - Kopie eigenaar"), DisplayName("Bij e-mail kopie naar eigenaar")]
        public bool OpdrachtBestekRappelEigenaar
        {
            // Defaults to false.
            get { return _opdrachtBestekRappelEigenaar.Value; }
            set { _opdrachtBestekRappelEigenaar.Value = value; }
        }

        /// <summary>
        /// Kopie aan aanvrager bij het versturen van een bestek rappel indien het niet de eigenaar is
        /// </summary>
        [Category("Opdrachten - Bestek rappel"), Description("Bestek rappel opdracht - Kopie aanvrager"), DisplayName("Bij e-mail kopie naar aanvrager")]
        public bool OpdrachtBestekRappelAanvrager
        {
            // Defaults to false.
            get { return _opdrachtBestekRappelAanvrager.Value; }
            set { _opdrachtBestekRappelAanvrager.Value = value; }
        }

        /// <summary>
        /// Kopie aan andere bij het versturen van een bestek rappel
        /// </summary>
        [Category("Opdrachten - Bestek rappel"), Description("Bestek rappel opdracht - Kopie andere"), DisplayName("Bij e-mail kopie naar andere")]
        public string OpdrachtBestekRappelAndere
        {
            // Free text, empty by default.
            get { return _opdrachtBestekRappelAndere.Value; }
            set { _opdrachtBestekRappelAndere.Value = value; }
        }
        #endregion Opdrachten - Bestek rappel

        #region Firmapaswoord

        /// <summary>
        /// Browsable(false) keeps this out of the property grid, yet it is stored and saved like
        /// the visible settings. The default is empty.
        /// </summary>
        [Browsable(false)]
        public string Firmapaswoord
        {
            get { return _firmaPaswoord.Value; }
            set { _firmaPaswoord.Value = value; }
        }

        /// <summary>
        /// Also hidden from the grid. Its default is a fixed web address set in the constructor,
        /// and it is saved like the other strings.
        /// </summary>
        [Browsable(false)]
        public string ESupportUrl
        {
            get { return _eSupportUrl.Value; }
            set { _eSupportUrl.Value = value; }
        }
        #endregion Firmapaswoord

        #region Report Server

        /// <summary>
        /// Report FTP server
        /// </summary>
        [Category("Report Server"), Description("Report FTP server"), DisplayName("Report FTP Server")]
        public string ReportFTPServer
        {
            // Empty by default. The constructor label calls it a UNC server, while the display
            // name says FTP server.
            get { return _reportFtpServer.Value; }
            set { _reportFtpServer.Value = value; }
        }

        /// <summary>
        /// Report FTP gebruiker
        /// </summary>
        [Category("Report Server"), Description("Report FTP Login"), DisplayName("Report FTP Login")]
        public string ReportFTPLogin
        {
            // Empty by default.
            get { return _reportFtpLogin.Value; }
            set { _reportFtpLogin.Value = value; }
        }

        /// <summary>
        /// Report FTP Paswoord
        /// </summary>
        [Category("Report Server"), Description("Report FTP Paswoord"), DisplayName("Report FTP Paswoord")]
        public string ReportFTPPaswoord
        {
            // Empty by default. It is stored through a plain PropertyString like the other text
            // values.
            get { return _reportFtpPassword.Value; }
            set { _reportFtpPassword.Value = value; }
        }

        #endregion Report Server

        #region Online manual

        /// <summary>
        /// De variabele voor online manual login
        /// </summary>
        [Browsable(false), Category("Online manual"), Description("Online manual login"), DisplayName("Online manual login")]
        public string OnlineManualLogin
        {
            // Browsable(false) hides it from the grid even though Category, Description and
            // DisplayName are set; those three only matter where the property is shown.
            get { return _onlineManualLogin.Value; }
            set { _onlineManualLogin.Value = value; }
        }

        /// <summary>
        /// De variabele voor online manual paswoord
        /// </summary>
        [Browsable(false), Category("Online manual"), Description("Online manual paswoord"), DisplayName("Online manual paswoord")]
        public string OnlineManualPaswoord
        {
            // Hidden from the grid like OnlineManualLogin. The default is empty.
            get { return _onlineManualPaswoord.Value; }
            set { _onlineManualPaswoord.Value = value; }
        }

        #endregion Online manual

        #region Click&Post

        /// <summary>
        /// Click&Post exclude fonts in pdf
        /// </summary>
        [Category("Click&Post"), Description("Fonts niet invoegen in pdf"), DisplayName("Fonts niet invoegen in pdf")]
        public string ExcludeFontsInPdf
        {
            // Free text, empty by default. This class does not parse it into a font list.
            get { return _excludeFontsInPdf.Value; }
            set { _excludeFontsInPdf.Value = value; }
        }

        /// <summary>
        /// Click&Post max. size
        /// </summary>
        [Category("Click&Post"), Description("Maximum bestandsgrootte"), DisplayName("Maximum bestandsgrootte")]
        public int ClickAndPostMaxSize
        {
            // Defaults to 10240. Its attributes name no unit.
            get { return _clickAndPostMaxSize.Value; }
            set { _clickAndPostMaxSize.Value = value; }
        }

        /// <summary>
        /// Click&Post max pages per address
        /// </summary>
        [Category("Click&Post"), Description("Maximum aantal pagina's per adres"), DisplayName("Maximum aantal pagina's per adres")]
        public int ClickAndPostMaxPages
        {
            // Defaults to 25 pages per address.
            get { return _clickAndPostMaxPages.Value; }
            set { _clickAndPostMaxPages.Value = value; }
        }

        /// <summary>
        /// Click&Post max. size attachments
        /// </summary>
        [Category("Click&Post"), Description("Maximum bijlage bestandsgrootte"), DisplayName("Maximum bijlage bestandsgrootte")]
        public int ClickAndPostMaxAttachSize
        {
            // Defaults to 4096. As with the total size, its attributes name no unit.
            get { return _clickAndPostMaxAttachSize.Value; }
            set { _clickAndPostMaxAttachSize.Value = value; }
        }
        #endregion Click&Post
        #region Testing

        /// <summary>
        /// Test crash reporting via de log handler
        /// </summary>
        [Category("Testing"), Description("Test crash reporting (Log handler)"), DisplayName("Test crash reporting (Log handler)")]
        public string TestCrashReportingLogHandler
        {
            // Empty by default. The testing strings are plain stored values with no logic in this
            // class.
            get { return _testCrashReportingLogHandler.Value; }
            set { _testCrashReportingLogHandler.Value = value; }
        }

        /// <summary>
        /// Test crash reporting via een unhandled exception
        /// </summary>
        [Category("Testing"), Description("Test crash reporting (Unhandled Exception)"), DisplayName("Test crash reporting (Unhandled Exception)")]
        public string TestCrashReportingUnhandledException
        {
            // Empty by default.
            get { return _testCrashReportingUnhandledException.Value; }
            set { _testCrashReportingUnhandledException.Value = value; }
        }

        /// <summary>
        /// Defaults to false. Each Save copies this flag to
        /// LogHandler.Instance.UseCrashInvestigator.
        /// </summary>
        [Category("Testing"), Description("Stuur crash reporting door"), DisplayName("Stuur crash reporting door")]
        public bool UseCrashReporting
        {
            get { return _useCrashReporting.Value; }
            set { _useCrashReporting.Value = value; }
        }

        #endregion Testing

        #region Sonstiges

        /// <summary>
        /// A read-only constant with no wrapper, so it is not configurable and Save never touches
        /// it.
        /// </summary>
        public bool PmtInfoHerhalen => true;
        /// <summary>
        /// Constant false with no backing wrapper.
        /// </summary>
        public bool GegroepeerdeBetalingen => false;

        /// <summary>
        /// The four DocStnd values are read-only constants of 0 with no backing storage.
        /// </summary>
        public int DocStndBrfKlant => 0;

        public int DocStndBrfLeverancier => 0;

        public int DocStndOpdracht => 0;

        public int DocStndBestek => 0;

        /// <summary>
        /// Constant false.
        /// </summary>
        public bool ValidatieBetaalopdracht => false;

        /// <summary>
        /// Constant true.
        /// </summary>
        public bool UpdateIbanDagafschriften => true;

        /// <summary>
        /// Constant true.
        /// </summary>
        public bool BetaalopdrachtenAutomatischOpslaan => true;

        /// <summary>
        /// Browsable(false) keeps it out of the grid. Unlike the constants around it, this value is
        /// stored, defaults to false and is saved.
        /// </summary>
        [Browsable(false)]
        public bool NieuwSysteemBatchBetaling
        {
            get { return _nieuwSysteemBatchBetaling.Value; }
            set { _nieuwSysteemBatchBetaling.Value = value; }
        }

        /// <summary>
        /// Read-only and always false. The block getter behaves like the expression-bodied
        /// constants above.
        /// </summary>
        public bool PrintWithAdobe { get { return false; } }

        #endregion

        /// <summary>
        /// Handle the LifeUpdateLocation changed event
        /// </summary>
        /// <param name="sender">The sender</param>
        private void LifeUpdateLocation_PropertyChangedEvent(object sender)
        {
            // EventsEnabled lets the settings code silence this handler: while it is false the
            // wrapper still changes, but no static event is raised.
            if(EventsEnabled)
            {
                // The null-conditional call evaluates its arguments only when there are
                // subscribers, so the cast of sender to PropertyString runs only then. A sender of
                // any other type would throw InvalidCastException at that point.
                LifeUpdateLocationChanged?.Invoke(sender, ((PropertyString)sender).Value);
            }
        }

        /// <summary>
        /// Handle the ShowMenuItem changed event
        /// </summary>
        /// <param name="sender">The sender</param>
        private void ShowMenuItemOnPropertyChangedEvent(object sender)
        {
            // Same EventsEnabled gate as the other two handlers.
            if(EventsEnabled)
            {
                // Passes only the sender and extracts no value, so there is no cast and any sender
                // type works.
                ShowMenuItemChanged?.Invoke(sender);
            }
        }

        /// <summary>
        /// Persists the settings in a fixed order: each listed wrapper's Save, then the
        /// crash-reporting flag is pushed to the logger, then the shared unit of work is committed,
        /// then the shared settings instance is reloaded.
        /// </summary>
        public override void Save()
        {
            // The wrapper Save calls do not depend on each other's order. What matters is that all
            // of them come before the commit below, because every wrapper was created on _uow.
            _communicatieInstellingenTechF.Save();

            _briefWisselingOpdrachtenStandaardPerEmail.Save();

            _briefwisselingGebruikComMailing.Save();
            _briefwisselingGebruikComRappel.Save();
            _briefwisselingGebruikComOpdracht.Save();
            _briefwisselingGebruikComBestek.Save();

            _docDocumentPath.Save();
            _docDocumentPathExport.Save();
            _docDocumentSize.Save();

            _mailSendServer.Save();
            _mailServerPort.Save();
            _mailUseSsl.Save();
            _mailUsername.Save();
            _mailPassword.Save();
            _mailEmail.Save();
            _mailWeergavenaam.Save();
            _mailTest.Save();
            _mailBcc.Save();
            _mailIdle.Save();
            _mailRetry.Save();
            _mailTimeout.Save();
            _mailToonLog.Save();

            _hopSleutelOmschrijvingOpSleutelbon.Save();
            _sleutelBarcodeGebruiken.Save();
            _sleutelBarcodeType.Save();
            _hopTermijnVoorUitlenenSleutels.Save();
            _hopMeldingUitgeleend.Save();
            _hopBlokkeerUitgeleendeSleutels.Save();

            _hopUitlenenSleutelsLoggen.Save();
            _hopUitlenenSleutelsLoggenDiscreet.Save();
            _hopLoggingOpvolgingVerstuurdDiscreet.Save();

            // These reminder values have no public property in this class but are still written
            // back here.
            _hopRappelsVersturenNaDagen.Save();
            _hopRappelsAgence.Save();
            _hopRappelsAgenceEmail.Save();
            _hopRappelsEigenaar.Save();
            _hopRappelsUitvoerder.Save();
            _hopRappelsAanvrager.Save();
            _hopRappelsRaadVanMedeEigendom.Save();

            _hopFacturatieType.Save();
            _publiceerOpBestek.Save();
            _publiceerOpOpdracht.Save();
            _hopGebruikSleutelbossen.Save();
            _nietsPrinten.Save();

            // Included here although no property exposes it; its label marks it as the export
            // configuration location.
            _expConfig.Save();

            _briefWisselingApartAfdruk.Save();
            _briefWisselingApartAangetekend.Save();
            _briefWisselingApartFax.Save();
            _briefwisselingKlantStandaardEmail.Save();
            _briefwisselingLeverancierStandaardEmail.Save();
            _briefWisselingBijlageDelay.Save();

            _briefwisselingBriefPlaats.Save();

            _wijzigenGebouwCode.Save();

            // The report server, database and root values are saved even though only the FTP ones
            // have public properties.
            _reportServer.Save();
            _reportDatabase.Save();
            _reportRoot.Save();
            _reportFtpServer.Save();
            _reportFtpLogin.Save();
            _reportFtpPassword.Save();

            _firmaPaswoord.Save();

            _postcodeFindPanelEnabled.Save();
            _rekeningNummerFindPanelEnabled.Save();
            _sleutelFindPanelEnabled.Save();

            _eSupportUrl.Save();

            _excludeFontsInPdf.Save();

            _onlineManualLogin.Save();
            _onlineManualPaswoord.Save();

            _opdrachtGebouwOuderDan.Save();
            _opdrachtKantoor.Save();
            _opdrachtEigenaar.Save();
            _opdrachtAanvrager.Save();
            _opdrachtAndere.Save();
            _opdrachtRappelAantalDagen.Save();
            _opdrachtRappelKantoor.Save();
            _opdrachtRappelEigenaar.Save();
            _opdrachtRappelAanvrager.Save();
            _opdrachtRappelRvm.Save();
            _opdrachtRappelAndere.Save();
            _opdrachtBestekKantoor.Save();
            _opdrachtBestekEigenaar.Save();
            _opdrachtBestekAanvrager.Save();
            _opdrachtBestekAndere.Save();
            _opdrachtBestekRappelAantalDagen.Save();
            _opdrachtBestekRappelKantoor.Save();
            _opdrachtBestekRappelEigenaar.Save();
            _opdrachtBestekRappelAanvrager.Save();
            _opdrachtBestekRappelAndere.Save();
            _opdrachtKopieEmailType.Save();

            _doOptimize.Save();
            _clickAndPostMaxSize.Save();
            _clickAndPostMaxPages.Save();
            _clickAndPostMaxAttachSize.Save();
            _pdfQuality.Save();

            _toonStandaardAlleOpdrachten.Save();
            _toonStandaardAlleSleutels.Save();

            _searchForBicOnline.Save();

            _adOrganizationalUnit.Save();

            // Saved like the visible settings although its property is hidden from the grid.
            _nieuwSysteemBatchBetaling.Save();

            // Saved before the log handler is updated below; the update itself reads the wrapper's
            // current Value, not anything stored.
            _useCrashReporting.Save();

            _maxDagenAlleMails.Save();
            _maxDagenFoutieveMails.Save();

            _useThumbnailForFotoMailMergeData.Save();

            // Set before the commit, so if CommitChanges throws, the logger already uses the new
            // flag even though storage does not yet hold it.
            LogHandler.Instance.UseCrashInvestigator = _useCrashReporting.Value;
            // One commit for all the changes the wrappers recorded in the shared unit of work. If
            // it throws, the reload below does not run.
            _uow.CommitChanges();
            // Runs last, after the commit, and targets the static SettingsBase<Firma>.Settings
            // instead of this instance, so the shared instance is rebuilt from what was just
            // committed.
            SettingsBase<Firma>.Settings.ReloadSettings();
        }

        /// <summary>
        /// Shared by the report server and report database wrappers. It passes the sender on, so
        /// handlers can tell which of the two changed by comparing the sender.
        /// </summary>
        private void ReportServerOnPropertyChangedEvent(object sender)
        {
            // Same EventsEnabled gate as the other handlers. With events disabled, report changes
            // go unannounced.
            if (EventsEnabled)
            {
                ReportServerChanged?.Invoke(sender);
            }
        }

        #region Constructor
        /// <summary>
        /// Creates every backing wrapper on the shared unit of work and attaches the report change
        /// handler. The event properties are hooked up only after the wrappers they belong to
        /// exist.
        /// </summary>
        public Firma()
        {
            // Each wrapper receives the unit of work, a namespace argument, a label, a default
            // value and SettingType.Firma; the label often differs from the property's display
            // name.
            _communicatieInstellingenTechF = new PropertyBool(_uow, NameSpace, "Gebruik communicatieinstellingen bij technische fiche", false, SettingType.Firma);

            // Defaults to false, registered under the same text as its display name.
            _briefWisselingOpdrachtenStandaardPerEmail = new PropertyBool(_uow, NameSpace, "Opdrachten/bestekken per e-mail als geen comm. inst.", false, SettingType.Firma);

            // These four pass their label as the second argument instead of NameSpace and use this
            // longer argument list; their defaults are all 1.
            _briefwisselingGebruikComMailing = new PropertyInteger(_uow, "Gebruik communicatie instellingen bij mailing", "Gebruik communicatie instellingen bij mailing", 1, SettingType.Firma);
            _briefwisselingGebruikComRappel = new PropertyInteger(_uow, "Gebruik communicatie instellingen bij rappel", "Gebruik communicatie instellingen bij rappel", 1, SettingType.Firma);
            _briefwisselingGebruikComOpdracht = new PropertyInteger(_uow, "Gebruik communicatie instellingen bij opdrachten", "Gebruik communicatie instellingen bij opdrachten", 1, SettingType.Firma);
            _briefwisselingGebruikComBestek = new PropertyInteger(_uow, "Gebruik communicatie instellingen bij bestekaanvragen", "Gebruik communicatie instellingen bij bestekaanvragen", 1, SettingType.Firma);

            // Both document paths get the same fixed folder as their default.
            _docDocumentPath = new PropertyString(_uow, "Locatie documentbeheer", "Locatie documentbeheer",
                        @"T:\SHARE\PROG\Csharp\Cytato\Syndic\Documenten", SettingType.Firma);

            _docDocumentPathExport = new PropertyString(_uow, "Locatie documentbeheer export", "Locatie documentbeheer export",
                        @"T:\SHARE\PROG\Csharp\Cytato\Syndic\Documenten", SettingType.Firma);

            // 2000, read as kilobytes according to DocumentSize's display name.
            _docDocumentSize = new PropertyInteger(_uow, "Document grootte (KB)", "Document grootte (KB)", 2000, SettingType.Firma);

            // Mail defaults: empty server, credentials, sender, display name and BCC; port 587;
            // SSL on; test on; idle 0; retry 1; timeout 8; log off.
            _mailSendServer = new PropertyString(_uow, NameSpace, "Mailserver url", "", SettingType.Firma);
            _mailServerPort = new PropertyInteger(_uow, NameSpace, "Mailserver port", 587, SettingType.Firma);
            _mailUseSsl = new PropertyBool(_uow, NameSpace, "Gebruik SSL", true, SettingType.Firma);
            _mailUsername = new PropertyString(_uow, NameSpace, "Gebruikersnaam voor de mailserver", "", SettingType.Firma);
            _mailWeergavenaam = new PropertyString(_uow, NameSpace, "Weergavenaam", "", SettingType.Firma);
            _mailPassword = new PropertyString(_uow, NameSpace, "Wachtwoord voor de mailserver", "", SettingType.Firma);
            _mailEmail = new PropertyString(_uow, NameSpace, "E-mail adres", "", SettingType.Firma);
            _mailBcc = new PropertyString(_uow, NameSpace, "BCC E-mail adres", "", SettingType.Firma);
            _mailTest = new PropertyBool(_uow, NameSpace, "Test E-mail settings", true, SettingType.Firma);
            _mailIdle = new PropertyInteger(_uow, NameSpace, "Mail Idle", 0, SettingType.Firma);
            _mailRetry = new PropertyInteger(_uow, NameSpace, "Mail Retry", 1, SettingType.Firma);
            _mailTimeout = new PropertyInteger(_uow, NameSpace, "Mail Timeout", 8, SettingType.Firma);
            _mailToonLog = new PropertyBool(_uow, NameSpace, "Mail Toon log", false, SettingType.Firma);

            // Key-handling defaults: description on the key slip off, barcodes off, term 14,
            // warning and block off, logging to opvolging on.
            _hopSleutelOmschrijvingOpSleutelbon = new PropertyBool(_uow, NameSpace, "Sleutelomschrijving afdrukken op sleutelbon", false, SettingType.Firma);
            _sleutelBarcodeGebruiken = new PropertyBool(_uow, NameSpace, "Barcodes gebruiken", false, SettingType.Firma);
            // Enum default SleutelBarcodeType.Sleutelbarcode.
            _sleutelBarcodeType = new PropertyEnum<SleutelBarcodeType>(_uow, NameSpace, "Barcodes op basis van", SleutelBarcodeType.Sleutelbarcode, SettingType.Firma);
            _hopTermijnVoorUitlenenSleutels = new PropertyInteger(_uow, NameSpace, "Termijn voor uitlenen sleutels", 14, SettingType.Firma);
            _hopMeldingUitgeleend = new PropertyBool(_uow, NameSpace, "Waarschuwen bij uitlenen van uitgeleende sleutels", false, SettingType.Firma);
            _hopBlokkeerUitgeleendeSleutels = new PropertyBool(_uow, NameSpace, "Uitgeleende sleutels blokkeren voor uitlening", false, SettingType.Firma);
            _hopUitlenenSleutelsLoggen = new PropertyBool(_uow, NameSpace, "Uitlenen sleutels loggen in opvolging", true, SettingType.Firma);
            // Both discreet-logging flags default to true; the VERSTUURD label ends in a question
            // mark.
            _hopUitlenenSleutelsLoggenDiscreet = new PropertyBool(_uow, NameSpace, "Logging opvolging SLEUTELS discreet", true, SettingType.Firma);
            _hopLoggingOpvolgingVerstuurdDiscreet = new PropertyBool(_uow, NameSpace, "Logging opvolging VERSTUURD discreet?", true, SettingType.Firma);

            // Reminder defaults: 7 days, every recipient flag on and an empty reminder address.
            _hopRappelsVersturenNaDagen = new PropertyInteger(_uow, NameSpace, "Rappels versturen na X dagen", 7, SettingType.Firma);
            _hopRappelsAgence = new PropertyBool(_uow, NameSpace, "Rappels versturen agence", true, SettingType.Firma);
            _hopRappelsAgenceEmail = new PropertyString(_uow, NameSpace, "Rappels versturen agence e-mailadres", "", SettingType.Firma);
            _hopRappelsEigenaar = new PropertyBool(_uow, NameSpace, "Rappels versturen eigenaar", true, SettingType.Firma);
            _hopRappelsUitvoerder = new PropertyBool(_uow, NameSpace, "Rappels versturen uitvoerder", true, SettingType.Firma);
            _hopRappelsAanvrager = new PropertyBool(_uow, NameSpace, "Rappels versturen aanvrager", true, SettingType.Firma);
            _hopRappelsRaadVanMedeEigendom = new PropertyBool(_uow, NameSpace, "Rappels versturen raad van mede-eigendom", true, SettingType.Firma);

            // Defaults to FacturatieType.Eigenaar; key rings are on, and photo publishing and the
            // demo no-print switch are off.
            _hopFacturatieType = new PropertyEnum<FacturatieType>(_uow, NameSpace, "Factuur aan", FacturatieType.Eigenaar, SettingType.Firma);
            _publiceerOpBestek = new PropertyBool(_uow, NameSpace, "Publiceer foto's op bestek", false, SettingType.Firma);
            _publiceerOpOpdracht = new PropertyBool(_uow, NameSpace, "Publiceer foto's op opdracht", false, SettingType.Firma);
            _hopGebruikSleutelbossen = new PropertyBool(_uow, NameSpace, "Gebruik sleutelbossen", true, SettingType.Firma);
            _nietsPrinten = new PropertyBool(_uow, NameSpace, "Demo - Niet printen", false, SettingType.Firma);
            _expConfig = new PropertyString(_uow, NameSpace, "Locatie configuratiebestand export", "", SettingType.Firma);

            // All three print-method flags default to true, while the customer and supplier e-mail
            // fallbacks below default to false.
            _briefWisselingApartAfdruk = new PropertyBool(_uow, NameSpace, "Afdruk methode afdruk", true, SettingType.Firma);
            _briefWisselingApartFax = new PropertyBool(_uow, NameSpace, "Afdruk methode fax", true, SettingType.Firma);
            _briefWisselingApartAangetekend = new PropertyBool(_uow, NameSpace, "Afdruk methode aangetekend", true, SettingType.Firma);
            _briefwisselingKlantStandaardEmail = new PropertyBool(_uow, NameSpace, "Briefwisseling klant per e-mail als geen comm. inst.", false, SettingType.Firma);
            _briefwisselingLeverancierStandaardEmail = new PropertyBool(_uow, NameSpace, "Briefwisseling leverancier per e-mail als geen comm. inst.", false, SettingType.Firma);
            // 10 milliseconds between attachments, according to the property's display name.
            _briefWisselingBijlageDelay = new PropertyInteger(_uow, NameSpace, "Milliseconden tussen bijlages printen", 10, SettingType.Firma);

            // Defaults to KantoorLocatieSelectorType.Hoofdkantoor.
            _briefwisselingBriefPlaats = new PropertyEnum<KantoorLocatieSelectorType>(_uow, NameSpace, "Samenvoegveld BRIEFPLAATS opvullen met woonplaats", KantoorLocatieSelectorType.Hoofdkantoor, SettingType.Firma);

            _wijzigenGebouwCode = new PropertyBool(_uow, NameSpace, "Mogelijkheid tot wijzigen gebouwcode", false, SettingType.Firma);

            // All three find panels start enabled.
            _postcodeFindPanelEnabled = new PropertyBool(_uow, NameSpace, "Postcode FindPanelEnabled", true, SettingType.Firma);
            _rekeningNummerFindPanelEnabled = new PropertyBool(_uow, NameSpace, "RekeningNummer FindPanelEnabled", true, SettingType.Firma);
            _sleutelFindPanelEnabled = new PropertyBool(_uow, NameSpace, "Sleutel FindPanelEnabled", true, SettingType.Firma);

            _firmaPaswoord = new PropertyString(_uow, NameSpace, "Firmapaswoord", "", SettingType.Firma);

            // The default is a fixed web address, exposed only through the hidden ESupportUrl
            // property.
            _eSupportUrl = new PropertyString(_uow, NameSpace, "ESupport url", "https://www.support.example/nl/schermovername/", SettingType.Firma);

            _excludeFontsInPdf = new PropertyString(_uow, NameSpace, "Fonts niet invoegen in pdf", "", SettingType.Firma);

            // The six report values all start empty.
            _reportServer = new PropertyString(_uow, NameSpace, "Report Server", "", SettingType.Firma);
            _reportDatabase = new PropertyString(_uow, NameSpace, "Report Database", "", SettingType.Firma);
            _reportRoot = new PropertyString(_uow, NameSpace, "Report Root Folder", "", SettingType.Firma);
            _reportFtpServer = new PropertyString(_uow, NameSpace, "Report FTP Server UNC", "", SettingType.Firma);
            _reportFtpLogin = new PropertyString(_uow, NameSpace, "Report FTP login", "", SettingType.Firma);
            _reportFtpPassword = new PropertyString(_uow, NameSpace, "Report FTP paswoord", "", SettingType.Firma);
            // Only these two wrappers get a handler, so changing the root folder or an FTP value
            // raises no ReportServerChanged.
            _reportServer.PropertyChangedEvent += ReportServerOnPropertyChangedEvent;
            _reportDatabase.PropertyChangedEvent += ReportServerOnPropertyChangedEvent;

            _onlineManualLogin = new PropertyString(_uow, NameSpace, "Online manual login", "", SettingType.Firma);
            _onlineManualPaswoord = new PropertyString(_uow, NameSpace, "Online manual paswoord", "", SettingType.Firma);

            _toonStandaardAlleOpdrachten = new PropertyBool(_uow, NameSpace, "Toon standaard alle opdrachten", false, SettingType.Firma);
            _toonStandaardAlleSleutels = new PropertyBool(_uow, NameSpace, "Toon standaard alle sleutels", false, SettingType.Firma);

            // Defaults to 5 years.
            _opdrachtGebouwOuderDan = new PropertyInteger(_uow, NameSpace, "Gebouw ouder dan # jaar", 5, SettingType.Firma);

            // The kantoor copy starts at NooitStandaard, and the eigenaar and aanvrager copies
            // start off; the free-text copy address starts empty.
            _opdrachtKantoor = new PropertyEnum<OpdrachtEmailKantoorType>(_uow, NameSpace, "Kopie opdracht kantoor", OpdrachtEmailKantoorType.NooitStandaard, SettingType.Firma);
            _opdrachtEigenaar = new PropertyBool(_uow, NameSpace, "Kopie opdracht eigenaar", false, SettingType.Firma);
            _opdrachtAanvrager = new PropertyBool(_uow, NameSpace, "Kopie opdracht aanvrager", false, SettingType.Firma);
            _opdrachtAndere = new PropertyString(_uow, NameSpace, "Kopie opdracht andere", "", SettingType.Firma);
            // Reminder delay defaults to 0 days; its copy defaults match those of the opdracht
            // section.
            _opdrachtRappelAantalDagen = new PropertyInteger(_uow, NameSpace, "Rappel opdracht aantal dagen", 0, SettingType.Firma);
            _opdrachtRappelKantoor = new PropertyEnum<OpdrachtEmailKantoorType>(_uow, NameSpace, "Kopie rappel opdracht kantoor", OpdrachtEmailKantoorType.NooitStandaard, SettingType.Firma);
            _opdrachtRappelEigenaar = new PropertyBool(_uow, NameSpace, "Kopie rappel opdracht eigenaar", false, SettingType.Firma);
            _opdrachtRappelAanvrager = new PropertyBool(_uow, NameSpace, "Kopie rappel opdracht aanvrager", false, SettingType.Firma);
            // Defaults to RaadVanMedeeigendomType.NooitStandaard.
            _opdrachtRappelRvm = new PropertyEnum<RaadVanMedeeigendomType>(_uow, NameSpace, "Kopie rappel opdracht Rvm", RaadVanMedeeigendomType.NooitStandaard, SettingType.Firma);
            _opdrachtRappelAndere = new PropertyString(_uow, NameSpace, "Kopie rappel opdracht andere", "", SettingType.Firma);

            // The bestek and bestek-rappel copy settings get the same defaults as their opdracht
            // counterparts, including a 0-day reminder delay.
            _opdrachtBestekKantoor = new PropertyEnum<OpdrachtEmailKantoorType>(_uow, NameSpace, "Kopie Bestek kantoor", OpdrachtEmailKantoorType.NooitStandaard, SettingType.Firma);
            _opdrachtBestekEigenaar = new PropertyBool(_uow, NameSpace, "Kopie Bestek eigenaar", false, SettingType.Firma);
            _opdrachtBestekAanvrager = new PropertyBool(_uow, NameSpace, "Kopie Bestek aanvrager", false, SettingType.Firma);
            _opdrachtBestekAndere = new PropertyString(_uow, NameSpace, "Kopie Bestek andere", "", SettingType.Firma);
            _opdrachtBestekRappelAantalDagen = new PropertyInteger(_uow, NameSpace, "Bestek rappel opdracht aantal dagen", 0, SettingType.Firma);
            _opdrachtBestekRappelKantoor = new PropertyEnum<OpdrachtEmailKantoorType>(_uow, NameSpace, "Kopie bestek rappel opdracht kantoor", OpdrachtEmailKantoorType.NooitStandaard, SettingType.Firma);
            _opdrachtBestekRappelEigenaar = new PropertyBool(_uow, NameSpace, "Kopie bestek rappel opdracht eigenaar", false, SettingType.Firma);
            _opdrachtBestekRappelAanvrager = new PropertyBool(_uow, NameSpace, "Kopie bestek rappel opdracht aanvrager", false, SettingType.Firma);
            _opdrachtBestekRappelAndere = new PropertyString(_uow, NameSpace, "Kopie bestek rappel opdracht andere", "", SettingType.Firma);
            // Defaults to KopieEmailType.Bcc.
            _opdrachtKopieEmailType = new PropertyEnum<KopieEmailType>(_uow, NameSpace, "Kopie e-mail type", KopieEmailType.Bcc, SettingType.Firma);

            // Screen optimisation starts off.
            _doOptimize = new PropertyBool(_uow, NameSpace, "Optimize Cytato syndic", false, SettingType.Firma);

            // Click&Post defaults of 10240, 25 pages per address and 4096; the size unit is not
            // stated here.
            _clickAndPostMaxSize = new PropertyInteger(_uow, NameSpace, "Click&Post max. bestandsgrootte", 10240, SettingType.Firma);
            _clickAndPostMaxPages = new PropertyInteger(_uow, NameSpace, "Click&Post max. pagina's per adres", 25, SettingType.Firma);
            _clickAndPostMaxAttachSize = new PropertyInteger(_uow, NameSpace, "Click&Post max. bijlage bestandsgrootte", 4096, SettingType.Firma);
            // Defaults to PdfJpegImageQuality.Highest; online BIC lookup below starts enabled.
            _pdfQuality = new PropertyEnum<PdfJpegImageQuality>(_uow, NameSpace, "PDF kwaliteit", PdfJpegImageQuality.Highest, SettingType.Firma);
            _searchForBicOnline = new PropertyBool(_uow, NameSpace, "Bic online ophalen", true, SettingType.Firma);

            // The organizational unit starts empty, and the hidden batch-payment flag below starts
            // false.
            _adOrganizationalUnit = new PropertyString(_uow, NameSpace, "AD organizational unit", "", SettingType.Firma);

            _nieuwSysteemBatchBetaling = new PropertyBool(_uow, NameSpace, "Nieuw systeem batch betaling", false, SettingType.Firma);

            // Both testing strings start empty, and crash reporting starts off.
            _testCrashReportingLogHandler = new PropertyString(_uow, NameSpace, "TestCrashReportingLogHandler", "", SettingType.Firma);
            _testCrashReportingUnhandledException = new PropertyString(_uow, NameSpace, "TestCrashReportingUnhandledException", "", SettingType.Firma);
            _useCrashReporting = new PropertyBool(_uow, NameSpace, "Stuur crash reporting door", false, SettingType.Firma);

            // The mail day limits default to 15 for all mails and 180 for failed mails.
            _maxDagenAlleMails = new PropertyInteger(_uow, NameSpace, "Maximum aantal dagen alle e-mails ophalen", 15, SettingType.Firma);
            _maxDagenFoutieveMails = new PropertyInteger(_uow, NameSpace, "Maximum aantal dagen foutieve e-mails ophalen", 180, SettingType.Firma);

            // The thumbnail option starts off.
            _useThumbnailForFotoMailMergeData = new PropertyBool(_uow, NameSpace, "Gebruik thumbnail ipv foto voor opmaken briefwisseling ( mailmerge )", false, SettingType.Firma);
        }

        #endregion Constructor
    }
}
