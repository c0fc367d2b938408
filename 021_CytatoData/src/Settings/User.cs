/*
 * Holds one user's preferences as a single settings object. Each value lives in a typed Property
 * wrapper (bool, color, string, integer, decimal, date-time or enum). The constructor builds every
 * wrapper from the shared XPO UnitOfWork, the class NameSpace, a storage key, a default value and
 * SettingType.User. The public properties only forward to each wrapper's Value, and their
 * ComponentModel attributes decide how and whether each appears in a property grid. Seventeen
 * wrappers are wired to private handlers that re-raise the new value through static events when
 * EventsEnabled is true. Save stores every wrapper, commits the unit of work once, then calls
 * Settings.ReloadSettings.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Xpo;

using Wellevel.Framework.Attributes;

using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Base;

namespace Cytato.Data.Settings
{
    /// <summary>
    /// The Category, Description and DisplayName attributes on the members below are what a
    /// property grid shows, grouped by category. Browsable(false) keeps a member out of that grid
    /// while code can still read and set it.
    /// </summary>
    [UserSetting("Persoonlijke instellingen")]
    public class User : SettingsBase<User>
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this unit of work already exists
        /// when each wrapper is built around it. Every wrapper shares this one instance, which lets
        /// Save finish with a single CommitChanges. Created without arguments, an XPO UnitOfWork
        /// works against XPO's default data layer.
        /// </summary>
        private readonly UnitOfWork _uow = new UnitOfWork();

        /// <summary>
        /// Each wrapper holds one stored setting and its current Value. The public properties read
        /// and write only through them, and Save calls Save on all of them before committing.
        /// </summary>
        private readonly PropertyBool _confirmDelete;
        private readonly PropertyBool _showSearchButton;
        private readonly PropertyBool _showFindPanel;
        private readonly PropertyBool _showEditorToolbar;
        private readonly PropertyBool _showEditorFooterButtons;
        private readonly PropertyBool _showAutoFilterRow;
        private readonly PropertyBool _hideSearcher;
        private readonly PropertyBool _showSearchGroupPanel;
        private readonly PropertyBool _executeSearchOnInit;
        /// <summary>
        /// Color wrappers hold System.Drawing.Color values; their defaults are named colors set in
        /// the constructor.
        /// </summary>
        private readonly PropertyColor _searchColumnColor;
        private readonly PropertyBool _showExitDialog;
        private readonly PropertyBool _mdiApplication;
        private readonly PropertyBool _columnAutoWidth;
        private readonly PropertyBool _columnBestFit;
        private readonly PropertyColor _requiredFieldBackColor;
        private readonly PropertyColor _requiredFieldBackColor2;
        private readonly PropertyColor _requiredFieldForeColor;
        private readonly PropertyBool _showNewItemRow;
        private readonly PropertyString _skinName;
        private readonly PropertyColor _searcherSelectedRowBackColor;
        private readonly PropertyBool _checkForUpdatesOnStart;
        private readonly PropertyBool _dragRowHeaders;
        private readonly PropertyBool _showServiceSettings;
        private readonly PropertyDecimal _defaultRowHeight;
        private readonly PropertyColor _tabForeColor;
        /// <summary>
        /// The four scheduler wrappers hold DateTime values whose defaults carry only a time of day
        /// on the first day of year 1.
        /// </summary>
        private readonly PropertyDateTime _schedulerDayStartTime;
        private readonly PropertyDateTime _schedulerDayEndTime;
        private readonly PropertyDateTime _schedulerWorkDayStartTime;
        private readonly PropertyDateTime _schedulerWorkDayEndTime;
        /// <summary>
        /// Generic enum wrapper; its default is ToolbarLocatieType.Boven.
        /// </summary>
        private readonly PropertyEnum<ToolbarLocatieType> _quickAccessToolbarLocation;
        private readonly PropertyBool _planbordIsMdiChild;
        private readonly PropertyInteger _planningStartGroep;
        private readonly PropertyBool _hideParentForms;
        private readonly PropertyBool _showReleaseNotesOnStartup;
        private readonly PropertyBool _showDesktop;
        private readonly PropertyBool _genericEditControlBandLayoutStyle;
        private readonly PropertyBool _genericEditControlAutoScaleBands;
        private readonly PropertyBool _allowMultiEditorRows;
        private readonly PropertyInteger _startupApplicationModule;

        /// <summary>
        /// These integer wrappers all default to 0 and are exposed only through Browsable(false)
        /// properties. They are kept and saved with the rest but never shown in the settings grid.
        /// </summary>
        private readonly PropertyInteger _huidigGebouw;
        private readonly PropertyInteger _huidigGebouwgroep;
        private readonly PropertyInteger _huidigKantoorlocatie;
        private readonly PropertyInteger _huidigeLeverancier;
        private readonly PropertyInteger _huidigGebouwgroepPrikbord;
        private readonly PropertyInteger _huidigKantoorlocatiePrikbord;
        private readonly PropertyBool _showSearhboxImmoFilter;

        /// <summary>
        /// Stored under the key "Aantal dagen vervallen saldo", which differs from the field and
        /// property name; defaults to 0.
        /// </summary>
        private readonly PropertyInteger _dagenVervallenOpdrachten;

        /// <summary>
        /// The string wrappers in this group default to the empty string, the port to 587 and SSL
        /// to true. None of them raise a change event.
        /// </summary>
        private readonly PropertyString _mailSendServer;
        private readonly PropertyInteger _mailServerPort;
        private readonly PropertyBool _mailUseSsl;
        private readonly PropertyString _mailUsername;
        private readonly PropertyString _mailPassword;
        private readonly PropertyString _mailEmail;
        private readonly PropertyString _mailWeergavenaam;
        private readonly PropertyBool _mailTest;
        private readonly PropertyString _mailBcc;
        private readonly PropertyBool _useCommunicator;
        private readonly PropertyBool _showClock;

        /// <summary>
        /// Defaults to true; its property carries only Browsable(false) and no grid attributes.
        /// </summary>
        private readonly PropertyBool _enkelEigenOpdrachtenTonenDesktop;

        /// <summary>
        /// ReadOnly(true) lets a property grid show the skin name without letting the user edit it
        /// there. Code can still assign Skin through the setter. The stored default is "Foggy"
        /// under the key "SkinName".
        /// </summary>
        [Category("Algemeen")]
        [Description("Skin")]
        [DisplayName("Skin")]
        [ReadOnly(true)]
        public string Skin
        {
            get { return _skinName.Value; }
            set { _skinName.Value = value; }
        }

        /// <summary>
        /// Stored under the key "MDIApplication". Changes are forwarded by
        /// _MDIApplication_PropertyChangedEvent to the static IsMdiFormChanged event.
        /// </summary>
        [Category("Algemeen")]
        [Description("MDI toepassing")]
        [DisplayName("MDI toepassing")]
        public bool MdiApplication
        {
            get { return _mdiApplication.Value; }
            set { _mdiApplication.Value = value; }
        }

        /// <summary>
        /// No change handler is wired for this wrapper, so setting it raises no event here; the new
        /// value is only written when Save runs.
        /// </summary>
        [Category("Algemeen")]
        [Description("Kolommen Auto breedte")]
        [DisplayName("Kolommen Auto breedte")]
        public bool ColumnAutoWidth
        {
            get { return _columnAutoWidth.Value; }
            set { _columnAutoWidth.Value = value; }
        }

        /// <summary>
        /// Stored under the key "_CheckForUpdatesOnStart"; this key and the one for DragRowHeaders
        /// begin with an underscore, unlike the other keys.
        /// </summary>
        [Category("Algemeen")]
        [Description("Automatisch Updates controleren na opstarten")]
        [DisplayName("Automatisch Updates controleren na opstarten")]
        public bool CheckForUpdatesOnStart
        {
            get { return _checkForUpdatesOnStart.Value; }
            set { _checkForUpdatesOnStart.Value = value; }
        }

        [Category("Algemeen")]
        [Description("Verlaten van applicatie bevestigen")]
        [DisplayName("Verlaten van applicatie bevestigen")]
        public bool ShowExitDialog
        {
            get { return _showExitDialog.Value; }
            set { _showExitDialog.Value = value; }
        }

        /// <summary>
        /// Defaults to true and raises no event; the value is only kept in memory until Save is
        /// called.
        /// </summary>
        [Category("Algemeen")]
        [Description("Verwijderen van records bevestigen")]
        [DisplayName("Verwijderen bevestigen")]
        public bool ConfirmDelete
        {
            get { return _confirmDelete.Value; }
            set { _confirmDelete.Value = value; }
        }

        /// <summary>
        /// Defaults to false. Changes raise ShowNewItemRowChanged, whose handler passes its sender
        /// on instead of this instance.
        /// </summary>
        [Category("Algemeen")]
        [Description("Toon 'New Item Row'")]
        [DisplayName("Toon 'New Item Row'")]
        public bool ShowNewItemRow
        {
            get { return _showNewItemRow.Value; }
            set { _showNewItemRow.Value = value; }
        }

        /// <summary>
        /// Defaults to ToolbarLocatieType.Boven. Changes raise QuickAccessToolbarLocationChanged
        /// with the new enum value.
        /// </summary>
        [Category("Algemeen")]
        [Description("Toon de werkbalk 'Snelle Toegang' onder(/boven) het lint")]
        [DisplayName("Toon de werkbalk 'Snelle Toegang' onder(/boven) het lint")]
        public ToolbarLocatieType QuickAccessToolbarLocation
        {
            get { return _quickAccessToolbarLocation.Value; }
            set { _quickAccessToolbarLocation.Value = value; }
        }

        /// <summary>
        /// Defaults to true; changes raise ShowDesktopChanged with the new value.
        /// </summary>
        [Category("Algemeen")]
        [Description("Toon Desktop")]
        [DisplayName("Toon Desktop")]
        public bool ShowDesktop
        {
            get { return _showDesktop.Value; }
            set { _showDesktop.Value = value; }
        }

        /// <summary>
        /// A bool that defaults to false. Changes raise GenericEditControlBandLayoutStyleChanged.
        /// </summary>
        [Category("Algemeen")]
        [Description("BandLayoutStyle")]
        [DisplayName("BandLayoutStyle")]
        public bool GenericEditControlBandLayoutStyle
        {
            get { return _genericEditControlBandLayoutStyle.Value; }
            set { _genericEditControlBandLayoutStyle.Value = value; }
        }

        /// <summary>
        /// Defaults to false and has no change handler, unlike the two band settings around it.
        /// </summary>
        [Category("Algemeen")]
        [Description("AllowMultiEditorRows")]
        [DisplayName("AllowMultiEditorRows")]
        public bool AllowMultiEditorRows
        {
            get { return _allowMultiEditorRows.Value; }
            set { _allowMultiEditorRows.Value = value; }
        }

        /// <summary>
        /// Defaults to false; changes raise GenericEditControlAutoScaleBandsChanged.
        /// </summary>
        [Category("Algemeen")]
        [Description("AutoScaleBands")]
        [DisplayName("AutoScaleBands")]
        public bool GenericEditControlAutoScaleBands
        {
            get { return _genericEditControlAutoScaleBands.Value; }
            set { _genericEditControlAutoScaleBands.Value = value; }
        }

        /// <summary>
        /// Stored under the key "Toon tijd" with default false; no change event.
        /// </summary>
        [Category("Algemeen")]
        [Description("Klok tonen")]
        [DisplayName("Klok tonen")]
        public bool ShowClock
        {
            get { return _showClock.Value; }
            set { _showClock.Value = value; }
        }

        /// <summary>
        /// Defaults to true; changes raise ShowSearchButtonChanged.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Zoekknop tonen")]
        [DisplayName("Zoekknop tonen")]
        public bool ShowSearchButton
        {
            get { return _showSearchButton.Value; }
            set { _showSearchButton.Value = value; }
        }

        /// <summary>
        /// Stored under the key "SimpleSearchOn", not under its own name. To trace the stored
        /// value, search for that key. Changes raise ShowFindPanelChanged.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Zoekpaneel tonen")]
        [DisplayName("Zoekpaneel tonen")]
        public bool ShowFindPanel
        {
            get { return _showFindPanel.Value; }
            set { _showFindPanel.Value = value; }
        }

        /// <summary>
        /// ShowEditorToolbar (default false) and ShowEditorFooterButtons (default true) each raise
        /// their own static event. ShowServiceSettings, listed in the same category, raises none.
        /// </summary>
        [Category("Service")]
        [Description("Editor toolbar tonen")]
        [DisplayName("Editor toolbar tonen")]
        public bool ShowEditorToolbar
        {
            get { return _showEditorToolbar.Value; }
            set { _showEditorToolbar.Value = value; }
        }

        [Category("Service")]
        [Description("Service settings tonen")]
        [DisplayName("Service settings tonen")]
        public bool ShowServiceSettings
        {
            get { return _showServiceSettings.Value; }
            set { _showServiceSettings.Value = value; }
        }

        [Category("Service")]
        [Description("Editor Footer knoppen tonen")]
        [DisplayName("Editor Footer knoppen tonen")]
        public bool ShowEditorFooterButtons
        {
            get { return _showEditorFooterButtons.Value; }
            set { _showEditorFooterButtons.Value = value; }
        }

        /// <summary>
        /// Defaults to false and has no change event, while the other search-screen flags around it
        /// mostly do.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Zoekscherm automatisch verbergen")]
        [DisplayName("Zoekscherm automatisch verbergen")]
        public bool HideSearcher
        {
            get { return _hideSearcher.Value; }
            set { _hideSearcher.Value = value; }
        }

        /// <summary>
        /// Defaults to true; changes raise ShowSearchGroupPanelChanged.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Zoekscherm grouppanel tonen")]
        [DisplayName("Zoekscherm grouppanel tonen")]
        public bool ShowSearchGroupPanel
        {
            get { return _showSearchGroupPanel.Value; }
            set { _showSearchGroupPanel.Value = value; }
        }

        /// <summary>
        /// Defaults to true; changes raise ShowAutoFilterRowChanged.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Zoekscherm auto filter rij tonen")]
        [DisplayName("Zoekscherm auto filter rij tonen")]
        public bool ShowAutoFilterRow
        {
            get { return _showAutoFilterRow.Value; }
            set { _showAutoFilterRow.Value = value; }
        }

        /// <summary>
        /// Defaults to true with no change event.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Initieel zoeken")]
        [DisplayName("Initieel zoeken")]
        public bool ExecuteSearchOnInit
        {
            get { return _executeSearchOnInit.Value; }
            set { _executeSearchOnInit.Value = value; }
        }

        /// <summary>
        /// Defaults to Color.FloralWhite; changes raise SearchColumnColorChanged with the new
        /// color.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Zoekkolom kleur")]
        [DisplayName("Zoekkolom kleur")]
        public Color SearchColumnColor
        {
            get { return _searchColumnColor.Value; }
            set { _searchColumnColor.Value = value; }
        }

        /// <summary>
        /// Defaults to Color.LightBlue; changes raise SearcherSelectedRowBackColorChanged.
        /// </summary>
        [Category("Zoekscherm")]
        [Description("Rij kleur selectie")]
        [DisplayName("Rij kleur selectie")]
        public Color SearcherSelectedRowBackColor
        {
            get { return _searcherSelectedRowBackColor.Value; }
            set { _searcherSelectedRowBackColor.Value = value; }
        }

        /// <summary>
        /// Defaults to Color.LightCoral; changes raise RequiredFieldBackColorChanged.
        /// </summary>
        [Category("Formulier")]
        [Description("Verplicht veld achtergrondkleur")]
        [DisplayName("Verplicht veld achtergrondkleur")]
        public Color RequiredFieldBackColor
        {
            get { return _requiredFieldBackColor.Value; }
            set { _requiredFieldBackColor.Value = value; }
        }

        /// <summary>
        /// Stored under the key "RequiredFieldBack2Color", whose word order differs from the
        /// property name. Defaults to Color.FloralWhite and raises RequiredFieldBackColor2Changed.
        /// </summary>
        [Category("Formulier")]
        [Description("Verplicht veld achtergrondkleur2")]
        [DisplayName("Verplicht veld achtergrondkleur2")]
        public Color RequiredFieldBackColor2
        {
            get { return _requiredFieldBackColor2.Value; }
            set { _requiredFieldBackColor2.Value = value; }
        }

        /// <summary>
        /// Defaults to Color.Black; changes raise RequiredFieldForeColorChanged.
        /// </summary>
        [Category("Formulier")]
        [Description("Verplicht veld voorgrondkleur")]
        [DisplayName("Verplicht veld voorgrondkleur")]
        public Color RequiredFieldForeColor
        {
            get { return _requiredFieldForeColor.Value; }
            set { _requiredFieldForeColor.Value = value; }
        }

        /// <summary>
        /// Stored under the key "_DragRowHeaders" with default true; no change event.
        /// </summary>
        [Category("Formulier")]
        [Description("Rijen verplaatsen")]
        [DisplayName("Rijen verplaatsen")]
        public bool DragRowHeaders
        {
            get { return _dragRowHeaders.Value; }
            set { _dragRowHeaders.Value = value; }
        }

        /// <summary>
        /// The setter passes any decimal through unchanged. The default of 18 comes from an int
        /// literal that C# converts to decimal.
        /// </summary>
        [Category("Formulier")]
        [Description("Standaard rijhoogte")]
        [DisplayName("Standaard rijhoogte")]
        public decimal DefaultRowHeight
        {
            get { return _defaultRowHeight.Value; }
            set { _defaultRowHeight.Value = value; }
        }

        /// <summary>
        /// Defaults to Color.Black and raises no event.
        /// </summary>
        [Category("Formulier")]
        [Description("Voorgrondkeur tab")]
        [DisplayName("Voorgrondkeur tab")]
        public Color TabForeColor
        {
            get { return _tabForeColor.Value; }
            set { _tabForeColor.Value = value; }
        }

        /// <summary>
        /// Defaults to true with no change event.
        /// </summary>
        [Category("Formulier")]
        [Description("Parent formulieren verbergen")]
        [DisplayName("Parent formulieren verbergen")]
        public bool HideParentForms
        {
            get { return _hideParentForms.Value; }
            set { _hideParentForms.Value = value; }
        }

        /// <summary>
        /// Stored under the key "Input veld tonen" with default false, so the key shares nothing
        /// with the property name.
        /// </summary>
        [Category("Formulier")]
        [Description("Inputbox tonen zoekscherm")]
        [DisplayName("Inputbox tonen zoekscherm")]
        public bool ShowSearhboxImmoFilter
        {
            get { return _showSearhboxImmoFilter.Value; }
            set { _showSearhboxImmoFilter.Value = value; }
        }

        /// <summary>
        /// The four scheduler values default to 07:00 and 18:00 for the day and 09:00 and 17:00 for
        /// the work day. Only their time of day is set; the date part stays at 1 January of year 1.
        /// </summary>
        [Category("Scheduler")]
        [Description("Beginuur")]
        [DisplayName("Beginuur")]
        public DateTime SchedulerDayStartTime
        {
            get { return _schedulerDayStartTime.Value; }
            set { _schedulerDayStartTime.Value = value; }
        }

        [Category("Scheduler")]
        [Description("Einduur")]
        [DisplayName("Einduur")]
        public DateTime SchedulerDayEndTime
        {
            get { return _schedulerDayEndTime.Value; }
            set { _schedulerDayEndTime.Value = value; }
        }

        [Category("Scheduler")]
        [Description("Beginuur werkdag")]
        [DisplayName("Beginuur werkdag")]
        public DateTime SchedulerWorkDayStartTime
        {
            get { return _schedulerWorkDayStartTime.Value; }
            set { _schedulerWorkDayStartTime.Value = value; }
        }

        [Category("Scheduler")]
        [Description("Einduur werkdag")]
        [DisplayName("Einduur werkdag")]
        public DateTime SchedulerWorkDayEndTime
        {
            get { return _schedulerWorkDayEndTime.Value; }
            set { _schedulerWorkDayEndTime.Value = value; }
        }

        /// <summary>
        /// Stored under the key "PlanbordIsMDIChild" with default true; no change event.
        /// </summary>
        [Category("Scheduler")]
        [Description("Geintegreerd Planbord")]
        [DisplayName("Geintegreerd Planbord")]
        public bool PlanbordIsMdiChild
        {
            get { return _planbordIsMdiChild.Value; }
            set { _planbordIsMdiChild.Value = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this integer out of the grid even though it has a category. It
        /// defaults to 0 and is still persisted by Save.
        /// </summary>
        [Category("Scheduler")]
        [Description("Planbord startgroep")]
        [DisplayName("Planbord startgroep")]
        [Browsable(false)]
        public int PlanningStartGroep
        {
            get { return _planningStartGroep.Value; }
            set { _planningStartGroep.Value = value; }
        }

        /// <summary>
        /// Hidden from the grid and defaults to 0. Save persists it like the visible settings.
        /// </summary>
        [Category("Desktop")]
        [Description("StartupApplicationModule")]
        [DisplayName("StartupApplicationModule")]
        [Browsable(false)]
        public int StartupApplicationModule
        {
            get { return _startupApplicationModule.Value; }
            set { _startupApplicationModule.Value = value; }
        }

        /// <summary>
        /// This and the next five integers are hidden from the grid and default to 0. Each is saved
        /// under a key equal to its property name.
        /// </summary>
        [Category("Huidige keuze")]
        [Description("Huidig gebouw")]
        [DisplayName("Huidig gebouw")]
        [Browsable(false)]
        public int HuidigGebouw
        {
            get { return _huidigGebouw.Value; }
            set { _huidigGebouw.Value = value; }
        }

        [Category("Huidige keuze")]
        [Description("Huidige gebouwgroep")]
        [DisplayName("Huidige gebouwgroep")]
        [Browsable(false)]
        public int HuidigGebouwgroep
        {
            get { return _huidigGebouwgroep.Value; }
            set { _huidigGebouwgroep.Value = value; }
        }

        [Category("Huidige keuze")]
        [Description("Huidige kantoorlocatie")]
        [DisplayName("Huidige kantoorlocatie")]
        [Browsable(false)]
        public int HuidigKantoorlocatie
        {
            get { return _huidigKantoorlocatie.Value; }
            set { _huidigKantoorlocatie.Value = value; }
        }

        [Category("Huidige keuze")]
        [Description("Huidige Leverancier")]
        [DisplayName("Huidige Leverancier")]
        [Browsable(false)]
        public int HuidigeLeverancier
        {
            get { return _huidigeLeverancier.Value; }
            set { _huidigeLeverancier.Value = value; }
        }

        [Category("Huidige keuze")]
        [Description("Huidige gebouwgroep prikbord")]
        [DisplayName("Huidige gebouwgroep prikbord")]
        [Browsable(false)]
        public int HuidigGebouwgroepPrikbord
        {
            get { return _huidigGebouwgroepPrikbord.Value; }
            set { _huidigGebouwgroepPrikbord.Value = value; }
        }

        [Category("Huidige keuze")]
        [Description("Huidige kantoorlocatie prikbord")]
        [DisplayName("Huidige kantoorlocatie prikbord")]
        [Browsable(false)]
        public int HuidigKantoorlocatiePrikbord
        {
            get { return _huidigKantoorlocatiePrikbord.Value; }
            set { _huidigKantoorlocatiePrikbord.Value = value; }
        }

        /// <summary>
        /// Shown in the Desktop category and stored under "Aantal dagen vervallen saldo". Any int
        /// is accepted, and the default is 0.
        /// </summary>
        [Category("Desktop")]
        [Description("Termijn voor verwittiging vervallen opdrachten")]
        [DisplayName("Termijn voor verwittiging vervallen opdrachten")]
        public int DagenVervallenOpdrachten
        {
            get { return _dagenVervallenOpdrachten.Value; }
            set { _dagenVervallenOpdrachten.Value = value; }
        }

        /// <summary>
        /// Stored under the key "Mailserver url" with the empty string as default.
        /// </summary>
        [Category("Mailing")]
        [Description("Mailserver URL")]
        [DisplayName("Mailserver URL")]
        public string MailSendServer
        {
            get { return _mailSendServer.Value; }
            set { _mailSendServer.Value = value; }
        }

        /// <summary>
        /// Defaults to 587, the usual mail submission port; the setter accepts any int.
        /// </summary>
        [Category("Mailing")]
        [Description("Mailserver poort")]
        [DisplayName("Mailserver poort")]
        public int MailServerPort
        {
            get { return _mailServerPort.Value; }
            set { _mailServerPort.Value = value; }
        }

        /// <summary>
        /// Defaults to true and is stored under the key "Gebruik SSL".
        /// </summary>
        [Category("Mailing")]
        [Description("Gebruik SSL")]
        [DisplayName("Gebruik SSL")]
        public bool MailUseSSL
        {
            get { return _mailUseSsl.Value; }
            set { _mailUseSsl.Value = value; }
        }

        [Category("Mailing")]
        [Description("Mailserver gebruikersnaam")]
        [DisplayName("Mailserver gebruikersnaam")]
        public string MailUsername
        {
            get { return _mailUsername.Value; }
            set { _mailUsername.Value = value; }
        }

        [Category("Mailing")]
        [Description("Mailserver wachtwoord")]
        [DisplayName("Mailserver wachtwoord")]
        public string MailPassword
        {
            get { return _mailPassword.Value; }
            set { _mailPassword.Value = value; }
        }

        [Category("Mailing")]
        [Description("Mailserver e-mail")]
        [DisplayName("Mailserver e-mail")]
        public string MailEmail
        {
            get { return _mailEmail.Value; }
            set { _mailEmail.Value = value; }
        }

        /// <summary>
        /// The property name Weergavenaam differs from its field _mailWeergavenaam; the stored key
        /// is "Weergavenaam".
        /// </summary>
        [Category("Mailing")]
        [Description("Mail weergavenaam")]
        [DisplayName("Mail weergavenaam")]
        public string Weergavenaam
        {
            get { return _mailWeergavenaam.Value; }
            set { _mailWeergavenaam.Value = value; }
        }

        /// <summary>
        /// The property MailTestUser wraps _mailTest, stored under "Test E-mail settings" with
        /// default true.
        /// </summary>
        [Category("Mailing")]
        [Description("Test E-mail settings")]
        [DisplayName("Test E-mail settings")]
        public bool MailTestUser
        {
            get { return _mailTest.Value; }
            set { _mailTest.Value = value; }
        }

        /// <summary>
        /// Stored under "BCC E-mail adres"; defaults to the empty string.
        /// </summary>
        [Category("Mailing")]
        [Description("Mailserver BCC E-mail")]
        [DisplayName("Mailserver BCC E-mail")]
        public string MailBccEmail
        {
            get { return _mailBcc.Value; }
            set { _mailBcc.Value = value; }
        }

        /// <summary>
        /// Defaults to false and is stored under "Gebruik communicator".
        /// </summary>
        [Category("Communicator")]
        [Description("Gebruik communicator")]
        [DisplayName("Gebruik communicator")]
        public bool UseCommunicator
        {
            get { return _useCommunicator.Value; }
            set { _useCommunicator.Value = value; }
        }

        /// <summary>
        /// Carries no category or display name because Browsable(false) keeps it out of the grid.
        /// </summary>
        [Browsable(false)]
        public bool EnkelEigenOpdrachtenTonenDesktop
        {
            get { return _enkelEigenOpdrachtenTonenDesktop.Value; }
            set { _enkelEigenOpdrachtenTonenDesktop.Value = value; }
        }

        /// <summary>
        /// Builds every wrapper with the shared unit of work, the class NameSpace, a storage key, a
        /// default and SettingType.User, then wires the change handlers. The key string, not the
        /// property name, identifies each setting, and several keys differ from their names. Save
        /// calls Save on every wrapper listed here, so a new wrapper must also be added to Save.
        /// </summary>
        public User()
        {
            _confirmDelete = new PropertyBool(_uow, NameSpace, "ConfirmDelete", true, SettingType.User);
            _showSearchButton = new PropertyBool(_uow, NameSpace, "ShowSearchButton", true, SettingType.User);
            _showFindPanel = new PropertyBool(_uow, NameSpace, "SimpleSearchOn", true, SettingType.User);
            _showEditorToolbar = new PropertyBool(_uow, NameSpace, "ShowEditorToolbar", false, SettingType.User);
            _showEditorFooterButtons = new PropertyBool(_uow, NameSpace, "ShowEditorFooterButtons", true, SettingType.User);
            _showAutoFilterRow = new PropertyBool(_uow, NameSpace, "ShowAutoFilterRow", true, SettingType.User);
            _hideSearcher = new PropertyBool(_uow, NameSpace, "HideSearcher", false, SettingType.User);
            _showSearchGroupPanel = new PropertyBool(_uow, NameSpace, "ShowSearchGroupPanel", true, SettingType.User);
            _executeSearchOnInit = new PropertyBool(_uow, NameSpace, "ExecuteSearchOnInit", true, SettingType.User);
            _searchColumnColor = new PropertyColor(_uow, NameSpace, "SearchColumnColor", Color.FloralWhite, SettingType.User);
            _showExitDialog = new PropertyBool(_uow, NameSpace, "ShowExitDialog", true, SettingType.User);
            _mdiApplication = new PropertyBool(_uow, NameSpace, "MDIApplication", true, SettingType.User);
            _columnAutoWidth = new PropertyBool(_uow, NameSpace, "ColumnAutoWidth", true, SettingType.User);
            _columnBestFit = new PropertyBool(_uow, NameSpace, "ColumnBestFit", true, SettingType.User);
            _requiredFieldBackColor = new PropertyColor(_uow, NameSpace, "RequiredFieldBackColor", Color.LightCoral, SettingType.User);
            _requiredFieldBackColor2 = new PropertyColor(_uow, NameSpace, "RequiredFieldBack2Color", Color.FloralWhite, SettingType.User);
            _requiredFieldForeColor = new PropertyColor(_uow, NameSpace, "RequiredFieldForeColor", Color.Black, SettingType.User);
            _showNewItemRow = new PropertyBool(_uow, NameSpace, "ShowNewItemRow", false, SettingType.User);
            _skinName = new PropertyString(_uow, NameSpace, "SkinName", "Foggy", SettingType.User);
            _searcherSelectedRowBackColor = new PropertyColor(_uow, NameSpace, "SearcherSelectedRowBackColor", Color.LightBlue, SettingType.User);
            // These two keys begin with an underscore; the keys must stay as written here for a
            // setting to keep referring to the same entry.
            _checkForUpdatesOnStart = new PropertyBool(_uow, NameSpace, "_CheckForUpdatesOnStart", true, SettingType.User);
            _dragRowHeaders = new PropertyBool(_uow, NameSpace, "_DragRowHeaders", true, SettingType.User);
            _showServiceSettings = new PropertyBool(_uow, NameSpace, "ShowServiceSettings", false, SettingType.User);
            // The int literal 18 is implicitly converted to decimal for PropertyDecimal.
            _defaultRowHeight = new PropertyDecimal(_uow, NameSpace, "DefaultRowHeight", 18, SettingType.User);

            _tabForeColor = new PropertyColor(_uow, NameSpace, "TabForeColor", Color.Black, SettingType.User);
            // TimeSpan.FromHours(7).Ticks is 7 × 3,600 × 10,000,000 = 252,000,000,000 ticks. As a
            // DateTime that is 07:00 on 1 January of year 1, so only the time of day matters.
            _schedulerDayStartTime = new PropertyDateTime(_uow, NameSpace, "SchedulerDayStartTime", new DateTime(TimeSpan.FromHours(7).Ticks), SettingType.User);
            // 18 hours is 648,000,000,000 ticks, giving 18:00 on the same first day; the work-day
            // pair below gives 09:00 and 17:00.
            _schedulerDayEndTime = new PropertyDateTime(_uow, NameSpace, "SchedulerDayEndTime", new DateTime(TimeSpan.FromHours(18).Ticks), SettingType.User);
            _schedulerWorkDayStartTime = new PropertyDateTime(_uow, NameSpace, "SchedulerWorkDayStartTime", new DateTime(TimeSpan.FromHours(9).Ticks), SettingType.User);
            _schedulerWorkDayEndTime = new PropertyDateTime(_uow, NameSpace, "SchedulerWorkDayEndTime", new DateTime(TimeSpan.FromHours(17).Ticks), SettingType.User);
            _quickAccessToolbarLocation = new PropertyEnum<ToolbarLocatieType>(_uow, NameSpace, "QuickAccessToolbarLocation", ToolbarLocatieType.Boven, SettingType.User);
            _planbordIsMdiChild = new PropertyBool(_uow, NameSpace, "PlanbordIsMDIChild", true, SettingType.User);
            _planningStartGroep = new PropertyInteger(_uow, NameSpace, "PlanningStartGroep", 0, SettingType.User);

            _hideParentForms = new PropertyBool(_uow, NameSpace, "HideParentForms", true, SettingType.User);
            _showReleaseNotesOnStartup = new PropertyBool(_uow, NameSpace, "ShowReleaseNotesOnStartup", true, SettingType.User);
            _showDesktop = new PropertyBool(_uow, NameSpace, "ShowDesktop", true, SettingType.User);
            _genericEditControlBandLayoutStyle = new PropertyBool(_uow, NameSpace, "GenericEditControlBandLayoutStyle", false, SettingType.User);
            _genericEditControlAutoScaleBands = new PropertyBool(_uow, NameSpace, "GenericEditControlAutoScaleBands", false, SettingType.User);
            _allowMultiEditorRows = new PropertyBool(_uow, NameSpace, "AllowMultiEditorRows", false, SettingType.User);
            _startupApplicationModule = new PropertyInteger(_uow, NameSpace, "StartupApplicationModule", 0, SettingType.User);
            _huidigGebouw = new PropertyInteger(_uow, NameSpace, "HuidigGebouw", 0, SettingType.User);
            _huidigGebouwgroep = new PropertyInteger(_uow, NameSpace, "HuidigGebouwgroep", 0, SettingType.User);
            _huidigKantoorlocatie = new PropertyInteger(_uow, NameSpace, "HuidigKantoorlocatie", 0, SettingType.User);
            _huidigeLeverancier = new PropertyInteger(_uow, NameSpace, "HuidigeLeverancier", 0, SettingType.User);
            _huidigGebouwgroepPrikbord = new PropertyInteger(_uow, NameSpace, "HuidigGebouwgroepPrikbord", 0, SettingType.User);
            _huidigKantoorlocatiePrikbord = new PropertyInteger(_uow, NameSpace, "HuidigKantoorlocatiePrikbord", 0, SettingType.User);
            // From here on, most keys are Dutch phrases with spaces rather than identifiers
            // matching the property names.
            _showSearhboxImmoFilter = new PropertyBool(_uow, NameSpace, "Input veld tonen", false, SettingType.User);
            _mailSendServer = new PropertyString(_uow, NameSpace, "Mailserver url", "", SettingType.User);
            // 587 is an int default passed to PropertyInteger; the mail string settings around it
            // default to the empty string.
            _mailServerPort = new PropertyInteger(_uow, NameSpace, "Mailserver port", 587, SettingType.User);
            _mailUseSsl = new PropertyBool(_uow, NameSpace, "Gebruik SSL", true, SettingType.User);
            _mailUsername = new PropertyString(_uow, NameSpace, "Gebruikersnaam voor de mailserver", "", SettingType.User);
            _mailPassword = new PropertyString(_uow, NameSpace, "Wachtwoord voor de mailserver", "", SettingType.User);
            _mailEmail = new PropertyString(_uow, NameSpace, "E-mail adres", "", SettingType.User);
            _mailWeergavenaam = new PropertyString(_uow, NameSpace, "Weergavenaam", "", SettingType.User);
            _mailTest = new PropertyBool(_uow, NameSpace, "Test E-mail settings", true, SettingType.User);
            _mailBcc = new PropertyString(_uow, NameSpace, "BCC E-mail adres", "", SettingType.User);
            _useCommunicator = new PropertyBool(_uow, NameSpace, "Gebruik communicator", false, SettingType.User);
            _dagenVervallenOpdrachten = new PropertyInteger(_uow, NameSpace, "Aantal dagen vervallen saldo", 0, SettingType.User);
            _showClock = new PropertyBool(_uow, NameSpace, "Toon tijd", false, SettingType.User);
            _enkelEigenOpdrachtenTonenDesktop = new PropertyBool(_uow, NameSpace, "Enkel eigen opdrachten tonen op desktop", true, SettingType.User);

            // Only these 17 wrappers forward changes to static events; all other settings change
            // without notice. Each handler checks EventsEnabled before raising anything, so that
            // one flag silences every one of them at once.
            _showEditorToolbar.PropertyChangedEvent += _ShowEditorToolbar_PropertyChangedEvent;
            _showEditorFooterButtons.PropertyChangedEvent += _ShowEditorFooterButtons_PropertyChangedEvent;
            _showSearchGroupPanel.PropertyChangedEvent += _ShowSearchGroupPanel_PropertyChangedEvent;
            _showSearchButton.PropertyChangedEvent += _ShowSearchButton_PropertyChangedEvent;
            _showFindPanel.PropertyChangedEvent += _ShowFindPanel_PropertyChangedEvent;
            _showAutoFilterRow.PropertyChangedEvent += _ShowAutoFilterRow_PropertyChangedEvent;
            _searchColumnColor.PropertyChangedEvent += _SearchColumnColor_PropertyChangedEvent;
            _mdiApplication.PropertyChangedEvent += _MDIApplication_PropertyChangedEvent;
            _requiredFieldBackColor.PropertyChangedEvent += _RequiredFieldBackColor_PropertyChangedEvent;
            _requiredFieldBackColor2.PropertyChangedEvent += _RequiredFieldBackColor2_PropertyChangedEvent;
            _requiredFieldForeColor.PropertyChangedEvent += _RequiredFieldForeColor_PropertyChangedEvent;
            _showNewItemRow.PropertyChangedEvent += _ShowNewItemRow_PropertyChangedEvent;
            _searcherSelectedRowBackColor.PropertyChangedEvent += _SearcherSelectedRowBackColor_PropertyChangedEvent;
            _genericEditControlBandLayoutStyle.PropertyChangedEvent += _GenericEditControlBandLayoutStyle_PropertyChangedEvent;
            _genericEditControlAutoScaleBands.PropertyChangedEvent += _GenericEditControlAutoScaleBands_PropertyChangedEvent;
            _showDesktop.PropertyChangedEvent += _ShowDesktop_PropertyChangedEvent;
            _quickAccessToolbarLocation.PropertyChangedEvent += _quickAccessToolbarLocation_PropertyChangedEvent;
        }

        /// <summary>
        /// Stores all settings. Calls Save on every wrapper, then CommitChanges once on the shared
        /// unit of work, then Settings.ReloadSettings. A wrapper left out of this list never has
        /// its own Save called.
        /// </summary>
        public override void Save()
        {
            _confirmDelete.Save();
            _showSearchButton.Save();
            _showFindPanel.Save();
            _showEditorToolbar.Save();
            _showEditorFooterButtons.Save();
            _hideSearcher.Save();
            _showSearchGroupPanel.Save();
            _executeSearchOnInit.Save();
            _searchColumnColor.Save();
            _showExitDialog.Save();
            _mdiApplication.Save();
            _columnAutoWidth.Save();
            _columnBestFit.Save();
            _requiredFieldBackColor.Save();
            _requiredFieldBackColor2.Save();
            _requiredFieldForeColor.Save();
            _showNewItemRow.Save();
            _skinName.Save();
            _searcherSelectedRowBackColor.Save();
            _checkForUpdatesOnStart.Save();
            _dragRowHeaders.Save();
            _showServiceSettings.Save();
            _defaultRowHeight.Save();

            _tabForeColor.Save();
            _schedulerDayStartTime.Save();
            _schedulerDayEndTime.Save();
            _schedulerWorkDayStartTime.Save();
            _schedulerWorkDayEndTime.Save();
            _quickAccessToolbarLocation.Save();
            _planbordIsMdiChild.Save();
            _planningStartGroep.Save();

            _hideParentForms.Save();
            _showReleaseNotesOnStartup.Save();
            _showDesktop.Save();
            _genericEditControlBandLayoutStyle.Save();
            _genericEditControlAutoScaleBands.Save();
            _allowMultiEditorRows.Save();
            _startupApplicationModule.Save();
            _huidigGebouw.Save();
            _huidigGebouwgroep.Save();
            _huidigKantoorlocatie.Save();
            _huidigeLeverancier.Save();
            _huidigGebouwgroepPrikbord.Save();
            _huidigKantoorlocatiePrikbord.Save();
            _showSearhboxImmoFilter.Save();
            _dagenVervallenOpdrachten.Save();
            _showAutoFilterRow.Save();
            _mailSendServer.Save();
            _mailServerPort.Save();
            _mailUseSsl.Save();
            _mailUsername.Save();
            _mailPassword.Save();
            _mailEmail.Save();
            _mailWeergavenaam.Save();
            _mailTest.Save();
            _mailBcc.Save();
            _useCommunicator.Save();
            _showClock.Save();
            _enkelEigenOpdrachtenTonenDesktop.Save();
            // Runs after every wrapper's Save so that whatever they left pending in the shared
            // unit of work is written in one commit. If it throws, the reload below is not
            // reached.
            _uow.CommitChanges();
            // Called only after CommitChanges returns, so a reload happens only once the commit
            // has gone through.
            Settings.ReloadSettings();
        }

        /// <summary>
        /// This and the next three members have fixed getters, no setter and no wrapper. They are
        /// never saved and return the same value for every user.
        /// </summary>
        public string DefaultDirectoryExportDocument
        {
            get { return ""; }
        }

        public bool ShowOptionsBeforeExportDocument
        {
            get { return true; }
        }

        public bool AutoDeleteDocumentAfterSendMail
        {
            get { return false; }
        }

        public bool ShowSaveFileDialogExportDocument
        {
            get { return true; }
        }

        /// <summary>
        /// These events are static, so a subscriber attaches to the class rather than to one User
        /// instance and hears changes from any instance. The second argument of each raise is the
        /// wrapper's Value read in the handler.
        /// </summary>
        public static event ShowEditorToolbarChangedEventHandler ShowEditorToolbarChanged;
        public static event ShowEditorFooterButtonsChangedEventHandler ShowEditorFooterButtonsChanged;
        public static event ShowSearchGroupPanelChangedEventHandler ShowSearchGroupPanelChanged;
        public static event ShowSearchButtonChangedEventHandler ShowSearchButtonChanged;
        public static event ShowFindPanelChangedEventHandler ShowFindPanelChanged;
        public static event ShowAutoFilterRowChangedEventHandler ShowAutoFilterRowChanged;
        public static event SearchColumnColorChangedEventHandler SearchColumnColorChanged;
        public static event IsMdiFormChangedEventHandler IsMdiFormChanged;

        public static event RequiredFieldBackColorChangedEventHandler RequiredFieldBackColorChanged;
        public static event RequiredFieldBackColor2ChangedEventHandler RequiredFieldBackColor2Changed;
        public static event RequiredFieldForeColorChangedEventHandler RequiredFieldForeColorChanged;
        public static event ShowNewItemRowChangedEventHandler ShowNewItemRowChanged;
        public static event SearcherSelectedRowBackColorChangedEventHandler SearcherSelectedRowBackColorChanged;
        public static event ShowDesktopChangedEventHandler ShowDesktopChanged;


        public static event GenericEditControlBandLayoutStyleChangedEventHandler GenericEditControlBandLayoutStyleChanged;
        public static event GenericEditControlAutoScaleBandsChangedEventHandler GenericEditControlAutoScaleBandsChanged;
        public static event QuickAccessToolbarLocationEventHandler QuickAccessToolbarLocationChanged;

        /// <summary>
        /// Plain auto-properties with no wrapper and no place in Save. Their values start at 0 and
        /// last only as long as this object.
        /// </summary>
        public int HuidigePeriode { get; set; }

        public int HuidigeKalenderjaar { get; set; }

        public int HuidigeBankrekening { get; set; }

        #region EventHandlers

        /// <summary>
        /// Every handler in this region follows one pattern: ignore the sender, check
        /// EventsEnabled, then raise the matching static event. The null-conditional Invoke skips
        /// the call when no one has subscribed.
        /// </summary>
        private void _quickAccessToolbarLocation_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                QuickAccessToolbarLocationChanged?.Invoke(this, _quickAccessToolbarLocation.Value);
            }
        }

        /// <summary>
        /// Forwards ShowDesktop changes with this instance as sender and the current bool Value.
        /// </summary>
        private void _ShowDesktop_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowDesktopChanged?.Invoke(this, _showDesktop.Value);
            }
        }

        /// <summary>
        /// Forwards changes of the auto-scale bands flag.
        /// </summary>
        private void _GenericEditControlAutoScaleBands_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                GenericEditControlAutoScaleBandsChanged?.Invoke(this, _genericEditControlAutoScaleBands.Value);
            }
        }

        /// <summary>
        /// Forwards changes of the band layout flag to GenericEditControlBandLayoutStyleChanged.
        /// </summary>
        private void _GenericEditControlBandLayoutStyle_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                GenericEditControlBandLayoutStyleChanged?.Invoke(this, _genericEditControlBandLayoutStyle.Value);
            }
        }

        /// <summary>
        /// Forwards the selected-row back color of the search screen as a Color.
        /// </summary>
        private void _SearcherSelectedRowBackColor_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                SearcherSelectedRowBackColorChanged?.Invoke(this, _searcherSelectedRowBackColor.Value);
            }
        }

        /// <summary>
        /// Unlike most handlers here, this one and _MDIApplication_PropertyChangedEvent pass on the
        /// sender they received instead of this. Their subscribers get whatever object the wrapper
        /// raised the event with.
        /// </summary>
        private void _ShowNewItemRow_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowNewItemRowChanged?.Invoke(sender, _showNewItemRow.Value);
            }
        }

        /// <summary>
        /// Forwards MdiApplication changes under the different event name IsMdiFormChanged.
        /// </summary>
        private void _MDIApplication_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                IsMdiFormChanged?.Invoke(sender, _mdiApplication.Value);
            }
        }

        /// <summary>
        /// Forwards SearchColumnColor changes with this instance as sender.
        /// </summary>
        private void _SearchColumnColor_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                SearchColumnColorChanged?.Invoke(this, _searchColumnColor.Value);
            }
        }

        /// <summary>
        /// This and the next two handlers forward the three required-field colors, each to its own
        /// event.
        /// </summary>
        private void _RequiredFieldBackColor_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                RequiredFieldBackColorChanged?.Invoke(this, _requiredFieldBackColor.Value);
            }
        }

        private void _RequiredFieldBackColor2_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                RequiredFieldBackColor2Changed?.Invoke(this, _requiredFieldBackColor2.Value);
            }
        }

        private void _RequiredFieldForeColor_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                RequiredFieldForeColorChanged?.Invoke(this, _requiredFieldForeColor.Value);
            }
        }

        /// <summary>
        /// Wired to _showFindPanel, whose stored key is "SimpleSearchOn"; the event name follows
        /// the property name.
        /// </summary>
        private void _ShowFindPanel_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowFindPanelChanged?.Invoke(this, _showFindPanel.Value);
            }
        }

        /// <summary>
        /// Forwards ShowSearchButton changes with the current bool Value.
        /// </summary>
        private void _ShowSearchButton_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowSearchButtonChanged?.Invoke(this, _showSearchButton.Value);
            }
        }

        /// <summary>
        /// Forwards ShowAutoFilterRow changes; note that this wrapper is saved near the end of Save
        /// rather than with the other search flags.
        /// </summary>
        private void _ShowAutoFilterRow_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowAutoFilterRowChanged?.Invoke(this, _showAutoFilterRow.Value);
            }
        }

        /// <summary>
        /// Forwards ShowSearchGroupPanel changes to its static event.
        /// </summary>
        private void _ShowSearchGroupPanel_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowSearchGroupPanelChanged?.Invoke(this, _showSearchGroupPanel.Value);
            }
        }

        /// <summary>
        /// Forwards ShowEditorFooterButtons changes.
        /// </summary>
        private void _ShowEditorFooterButtons_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowEditorFooterButtonsChanged?.Invoke(this, _showEditorFooterButtons.Value);
            }
        }

        /// <summary>
        /// Forwards ShowEditorToolbar changes; the first handler subscribed in the constructor.
        /// </summary>
        private void _ShowEditorToolbar_PropertyChangedEvent(object sender)
        {
            if (EventsEnabled)
            {
                ShowEditorToolbarChanged?.Invoke(this, _showEditorToolbar.Value);
            }
        }

        #endregion
    }
}
