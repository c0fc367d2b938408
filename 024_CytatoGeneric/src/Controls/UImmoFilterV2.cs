/*
 * Builds a filter bar of search-lookup editors, one each for building, period, building group,
 * office location, supplier and bank account, and turns their choices into one DevExpress criteria
 * group for a host grid. The constructor matches the host's grid columns to the filter fields by
 * property type. It then loads defaults from user and firm settings and lazily builds an
 * XPO-backed instant-feedback source for each field that is shown. Each editor's EditValueChanged
 * handler refreshes the lookups that depend on it and calls GenerateFilterCriteria. That method
 * saves the current choices to user settings and raises FilterChanged. Throughout, -1 marks "no
 * selection", and handlers are detached while values are set in code so that one change raises one
 * filter event.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;
using Cytato.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Vertalingen.Literals;
using DevExpress.Xpo;
using Cytato.Generic.Controls.Filters;
using UserSettings = Cytato.Data.Settings.Base.SettingsBase<Cytato.Data.Settings.User>;
using FirmaSettings = Cytato.Data.Settings.Base.SettingsBase<Cytato.Data.Settings.Firma>;

namespace Cytato.Generic.Controls
{
    public partial class UImmoFilterV2 : UserControl
    {
        #region Fields
        /// <summary>
        /// Defaults applied by SetPeriodeSource and SetBankrekeningSource when they are asked to
        /// reset the period or bank account selection.
        /// </summary>
        int _dftPeriodeFk;
        int _dftBankrekeningFk;
        /// <summary>
        /// Entity type listed by the host, passed to the constructor; SetDefaultData uses it to
        /// decide whether to start from the user's saved building and period or with no selection.
        /// </summary>
        private readonly Type _type;

        /// <summary>
        /// Host grid columns matched to each filter field by SetGridColumns; GenerateFilterCriteria
        /// uses their FieldName as the property path in the criteria it builds.
        /// </summary>
        private GridColumn _colEigenaar;
        private GridColumn _colGebouw;
        private GridColumn _colGebouwGroep;
        private GridColumn _colLeverancier;
        private GridColumn _colBankrekening;
        private GridColumn _colPeriode;
        private GridColumn _colKantoorlocatie;

        /// <summary>
        /// Lookup sources, each created by its Set*Source method the first time its field is shown;
        /// RefreshImmoFilterData rebinds the existing instance.
        /// </summary>
        private DevExpress.Data.PLinq.PLinqInstantFeedbackSource _dsGebouw;
        private DevExpress.Data.PLinq.PLinqInstantFeedbackSource _dsGebouwGroep;
        private DevExpress.Data.Linq.LinqInstantFeedbackSource _dsLeverancier;
        private DevExpress.Data.PLinq.PLinqInstantFeedbackSource _dsBankrekening;
        private DevExpress.Data.PLinq.PLinqInstantFeedbackSource _dsPeriode;
        private DevExpress.Data.PLinq.PLinqInstantFeedbackSource _dsKantoorlocatie;
        #endregion

        #region Parameters

        /// <summary>
        /// Visibility of the booking-criteria sub-control, read and written through its layout item
        /// rather than a field.
        /// </summary>
        private bool ParamBookingCriteriaVisible { get { return layBookingCriteria.Visibility == LayoutVisibility.Always; } set { layBookingCriteria.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; } }

        /// <summary>
        /// Showing the field builds its lookup source the first time only; hiding it keeps the
        /// source and only collapses the layout item.
        /// </summary>
        private bool ParamGebouwVisible
        {
            get { return layGebouw.Visibility == LayoutVisibility.Always; }
            set
            {
                if (value && _dsGebouw == null) SetGebouwSource();
                layGebouw.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        private bool ParamPeriodeVisible
        {
            get { return layPeriode.Visibility == LayoutVisibility.Always; }
            set
            {
                if (value && _dsPeriode == null) SetPeriodeSource(true);
                layPeriode.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        private bool ParamGebouwGroepVisible
        {
            get { return layGebouwgroep.Visibility == LayoutVisibility.Always; }
            set
            {
                if (value && _dsGebouwGroep == null) SetGebouwGroepSource();
                layGebouwgroep.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        private bool ParamKantoorlocatieVisible
        {
            get { return layKantoorlocatie.Visibility == LayoutVisibility.Always; }
            set
            {
                layKantoorlocatie.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
                if (value && _dsKantoorlocatie == null) SetKantoorlocatieSource();
            }
        }

        private bool ParamLeverancierVisible
        {
            get { return layLeverancier.Visibility == LayoutVisibility.Always; }
            set
            {
                if (value && _dsLeverancier == null) SetLeverancierSource();
                layLeverancier.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        private bool ParamBankrekeningVisible
        {
            get { return layBankrekening.Visibility == LayoutVisibility.Always; }
            set
            {
                layBankrekening.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
                if (value && _dsBankrekening == null) SetBankrekeningSource(true);
            }
        }
        #endregion

        #region Data sources
        /// <summary>
        /// Each lookup queries through its own unit of work. Objects returned by the public Get*
        /// methods belong to _searchUnitOfWork.
        /// </summary>
        private readonly UnitOfWork _searchUnitOfWork = new UnitOfWork();
        private readonly UnitOfWork _uowGebouw = new UnitOfWork();
        private readonly UnitOfWork _uowPeriode = new UnitOfWork();
        private readonly UnitOfWork _uowGebouwGroep = new UnitOfWork();
        private readonly UnitOfWork _uowLeverancier = new UnitOfWork();
        private readonly UnitOfWork _uowEigenaar = new UnitOfWork();
        private UnitOfWork _uowBankrekening = new UnitOfWork();
        private readonly UnitOfWork _uowMarversie = new UnitOfWork();
        private readonly UnitOfWork _uowKantoorlocatie = new UnitOfWork();
        #endregion

        #region EventHelper
        /// <summary>
        /// One flag per lookup, set to false once its AsyncCompleted handler has been attached, so
        /// the handler is attached at most once per control even when the source is rebuilt.
        /// </summary>
        bool SetAsyncCompletedGebouw = true;
        bool SetAsyncCompletedGebouwgroep = true;
        bool SetAsyncCompletedKantoorlocatie = true;
        bool SetAsyncCompletedLeverancier = true;
        bool SetAsyncCompletedPeriode = true;
        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the designer layout; no columns are matched, no defaults are loaded and no
        /// lookup sources are built.
        /// </summary>
        public UImmoFilterV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each boolean decides whether the matching field is shown; eigenaar and versie are
        /// accepted but their layout items are always hidden below. gridColumns are the host grid's
        /// columns; type selects the default-selection rule in SetDefaultData.
        /// </summary>
        public UImmoFilterV2(bool gebouw, bool periode, bool gebouwgroep, bool leverancier, bool eigenaar, bool bankrekening, bool kantoorlocatie,
            bool versie, GridColumnCollection gridColumns, Type type = null)
        {
            InitializeComponent();
            _type = type;
            SetGridColumns(gridColumns);
            // Runs before the visibility setters, so the saved building and period are in the
            // editors before their sources are built. FilterChanged cannot have subscribers yet,
            // so this call only saves settings.
            SetDefaultData(true);
            // Each setter builds that field's lookup source when true; SetPeriodeSource then
            // replaces a period below 1 with _dftPeriodeFk.
            ParamGebouwVisible = gebouw;
            ParamGebouwGroepVisible = gebouwgroep;
            ParamLeverancierVisible = leverancier;
            ParamBankrekeningVisible = bankrekening;
            ParamPeriodeVisible = periode;
            ParamKantoorlocatieVisible = kantoorlocatie;
            // The booking criteria stay hidden until the host calls InitBookingCriteria(true).
            ParamBookingCriteriaVisible = false;
            layEigenaar.Visibility = LayoutVisibility.Never;
            layVersie.Visibility = LayoutVisibility.Never;
            layoutControl1.BestFit();
        }

        /// <summary>
        /// Resets the booking sub-control to its defaults before showing or hiding it; the
        /// null-conditional call skips the reset when the sub-control is absent.
        /// </summary>
        public void InitBookingCriteria(bool visible)
        {
            uBookingCriteria?.SetDefaultData();
            ParamBookingCriteriaVisible = visible;
        }
        #endregion

        #region Separate events

        /// <summary>
        /// Raised by GenerateFilterCriteria with the combined criteria, or with null when no field
        /// contributes a condition.
        /// </summary>
        public event ImmoFilterStringChangedHandler FilterChanged;
        /// <summary>
        /// Raised without arguments when the booking sub-control asks to apply its filter; hosts
        /// read the booking criteria themselves.
        /// </summary>
        public event ImmoFilterCriteriaChangedHandler CriteriaChanged;

        #endregion

        #region Other functions

        /// <summary>
        /// Scans the host columns for a Tag holding a PropertyInfo and picks a field by the
        /// property's type: Gebouw, Leverancier, GebouwGroep, KantoorLocatie or Klant. Other
        /// columns are ignored, and when two columns share a type the later one wins.
        /// </summary>
        private void SetGridColumns(GridColumnCollection columns)
        {
            foreach (GridColumn c in columns)
            {
                if (c.Tag is PropertyInfo pi && pi.MemberType == MemberTypes.Property)
                {
                    if (pi.PropertyType == typeof(Gebouw))
                    {
                        _colGebouw = c;
                        // Buttons[1] is the Delete button the designer adds after the Combo
                        // button. The clear button follows the same setting, so a property whose
                        // attribute forbids clearing gets neither.
                        cbGebouw.Properties.Buttons[1].Enabled = DeleteButtonEnabled(_colGebouw);
                        cbGebouw.Properties.ShowClearButton = cbGebouw.Properties.Buttons[1].Enabled;
                    }
                    else if (pi.PropertyType == typeof(Leverancier))
                    {
                        _colLeverancier = c;
                        cbLeverancier.Properties.Buttons[1].Enabled = DeleteButtonEnabled(_colLeverancier);
                        cbLeverancier.Properties.ShowClearButton = cbLeverancier.Properties.Buttons[1].Enabled;
                    }
                    else if (pi.PropertyType == typeof(GebouwGroep))
                    {
                        _colGebouwGroep = c;
                        cbGebouwGroep.Properties.Buttons[1].Enabled = DeleteButtonEnabled(_colGebouwGroep);
                        cbGebouwGroep.Properties.ShowClearButton = cbGebouwGroep.Properties.Buttons[1].Enabled;
                    }
                    else if (pi.PropertyType == typeof(KantoorLocatie))
                    {
                        _colKantoorlocatie = c;
                        cbKantoorlocatie.Properties.Buttons[1].Enabled = DeleteButtonEnabled(_colKantoorlocatie);
                        cbKantoorlocatie.Properties.ShowClearButton = cbKantoorlocatie.Properties.Buttons[1].Enabled;
                    }
                    else if (pi.PropertyType == typeof(Klant))
                    {
                        _colEigenaar = c;
                        cbEigenaar.Properties.Buttons[1].Enabled = DeleteButtonEnabled(_colEigenaar);
                        cbEigenaar.Properties.ShowClearButton = cbEigenaar.Properties.Buttons[1].Enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Puts every editor back to its starting value and publishes the resulting criteria once.
        /// newSearcher skips the bank account reset, which the constructor leaves to the bank
        /// account visibility setter.
        /// </summary>
        public void SetDefaultData(bool newSearcher = false)
        {
            // Handlers are detached so the assignments below do not each trigger refreshes and
            // filter events. Detaching a handler that is not attached does nothing, and the
            // matching += later leaves exactly one attached, including for period and bank
            // account, which the designer never wires.
            cbGebouw.EditValueChanged -= cbGebouw_EditValueChanged;
            cbPeriode.EditValueChanged -= cbPeriode_EditValueChanged;
            cbGebouwGroep.EditValueChanged -= cbGebouwGroep_EditValueChanged;
            cbLeverancier.EditValueChanged -= cbLeverancier_EditValueChanged;
            cbBankrekening.EditValueChanged -= cbBankrekening_EditValueChanged;
            cbKantoorlocatie.EditValueChanged -= cbKantoorlocatie_EditValueChanged;

            // The saved building and period are used when there is no type, when the type is not
            // Opdracht, Bestek, Sleutel or Uitlening, or when the firm setting for that type is
            // off (ToonStandaardAlleOpdrachten for the first two, ToonStandaardAlleSleutels for
            // the last two). For example, type Sleutel with ToonStandaardAlleSleutels true starts
            // with no building or period filter, showing all records.
            if (_type == null || _type != typeof(Opdracht) && _type != typeof(Bestek) && _type != typeof(Sleutel) && _type != typeof(Uitlening) || _type == typeof(Opdracht) && !FirmaSettings.Settings.ToonStandaardAlleOpdrachten || _type == typeof(Bestek) && !FirmaSettings.Settings.ToonStandaardAlleOpdrachten || _type == typeof(Sleutel) && !FirmaSettings.Settings.ToonStandaardAlleSleutels || _type == typeof(Uitlening) && !FirmaSettings.Settings.ToonStandaardAlleSleutels)
            {
                cbGebouw.EditValue = UserSettings.Settings.HuidigGebouw;
                cbPeriode.EditValue = UserSettings.Settings.HuidigePeriode;
            }
            else
            {
                // -1 is the "no selection" value used throughout; GenerateFilterCriteria skips any
                // value that is not above 0.
                cbGebouw.EditValue = -1;
                cbPeriode.EditValue = -1;
            }

            // These fields always start unselected; the saved group, office location and supplier
            // written by SaveDefaultData are not read back here.
            cbGebouwGroep.EditValue = -1;
            cbKantoorlocatie.EditValue = -1;
            cbLeverancier.EditValue = -1;
            cbEigenaar.EditValue = -1;

            // Resets the bank account to _dftBankrekeningFk with its own handler detached.
            if (!newSearcher) RefreshBankrekeningSource();

            cbGebouw.EditValueChanged += cbGebouw_EditValueChanged;
            cbPeriode.EditValueChanged += cbPeriode_EditValueChanged;
            cbGebouwGroep.EditValueChanged += cbGebouwGroep_EditValueChanged;
            cbKantoorlocatie.EditValueChanged += cbKantoorlocatie_EditValueChanged;
            cbLeverancier.EditValueChanged += cbLeverancier_EditValueChanged;
            cbBankrekening.EditValueChanged += cbBankrekening_EditValueChanged;

            // Also saves the values just set to user settings, since GenerateFilterCriteria always
            // calls SaveDefaultData first.
            GenerateFilterCriteria();
        }

        /// <summary>
        /// Writes the current selections to user settings and saves them, using -1 for an empty
        /// editor. The period value goes into both HuidigePeriode and HuidigeKalenderjaar, and the
        /// building is not written here.
        /// </summary>
        public void SaveDefaultData()
        {
            // Unboxing to int? gives null for an empty editor, which becomes -1; an EditValue
            // holding anything other than an int would throw InvalidCastException.
            UserSettings.Settings.HuidigePeriode = (int?)cbPeriode.EditValue ?? -1;
            UserSettings.Settings.HuidigeKalenderjaar = (int?)cbPeriode.EditValue ?? -1;
            UserSettings.Settings.HuidigGebouwgroep = (int?)cbGebouwGroep.EditValue ?? -1;
            UserSettings.Settings.HuidigKantoorlocatie = (int?) cbKantoorlocatie.EditValue ?? -1;
            UserSettings.Settings.HuidigeLeverancier = (int?)cbLeverancier.EditValue ?? -1;
            UserSettings.Settings.HuidigeBankrekening = (int?)cbBankrekening.EditValue ?? -1;
            UserSettings.Settings.Save();
        }

        /// <summary>
        /// Clearing is allowed unless the column's property carries an ImmoFilterFieldAttribute
        /// with EnableClearing false.
        /// </summary>
        private bool DeleteButtonEnabled(GridColumn column)
        {
            // A missing column, or a Tag that is not a PropertyInfo, allows clearing.
            if (!(column?.Tag is PropertyInfo pi)) return true;

            ImmoFilterFieldAttribute filterEntryAttribute = pi.GetCustomAttribute<ImmoFilterFieldAttribute>();
            return filterEntryAttribute == null || filterEntryAttribute.EnableClearing;
        }
        #endregion

        #region ButtonClick

        /// <summary>
        /// The Delete button sets the "no selection" value; when the editor's EditValueChanged
        /// handler is attached, this refreshes the dependent lookups and the criteria like any
        /// other change.
        /// </summary>
        private void cbGebouw_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbGebouw.EditValue = -1;
            }
        }

        private void cbPeriode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbPeriode.EditValue = -1;
            }
        }

        private void cbGebouwGroep_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbGebouwGroep.EditValue = -1;
            }
        }

        private void cbKantoorlocatie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbKantoorlocatie.EditValue = -1;
            }
        }

        private void cbLeverancier_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbLeverancier.EditValue = -1;
            }
        }

        private void cbEigenaar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbEigenaar.EditValue = -1;
            }
        }

        private void cbBankrekening_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbBankrekening.EditValue = -1;
            }
        }

        private void cbVersie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cbVersie.EditValue = -1;
            }
        }
        #endregion

        #region Linq

        /// <summary>
        /// Supplies the building list on demand. When a building group is selected, only buildings
        /// whose GebouwGroepVerhuur has that ID are listed. Rows are projected to ID, code, name,
        /// address, postcode and municipality name, with ID as the editor's value member.
        /// </summary>
        private void GetGebouwSource(object sender, DevExpress.Data.PLinq.GetEnumerableEventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, so both an empty editor and -1 fall
            // through to the unfiltered query.
            var gebouwgroepFk = Convert.ToInt32(cbGebouwGroep.EditValue);

            if (gebouwgroepFk >= 1)
            {
                e.Source =
                    from l in _uowGebouw.Query<Gebouw>().Where(l => l.GebouwGroepVerhuur != null && l.GebouwGroepVerhuur.ID == gebouwgroepFk)
                    select new { l.ID, l.Code, l.Naam, l.Adres, Postcode = l.Gemeente.Postcode, Woonplaats = l.Gemeente.Naam };
            }
            else
            {
                e.Source =
                    from l in _uowGebouw.Query<Gebouw>()
                    select new { l.ID, l.Code, l.Naam, l.Adres, Postcode = l.Gemeente.Postcode, Woonplaats = l.Gemeente.Naam };
            }
        }

        private void GetPeriodeSource(object sender, DevExpress.Data.PLinq.GetEnumerableEventArgs e)
        {
        }

        /// <summary>
        /// Lists only building groups of the running application, compared against Data.Applicatie.
        /// </summary>
        private void GetGebouwGroepSource(object sender, DevExpress.Data.PLinq.GetEnumerableEventArgs e)
        {
            e.Source =
                from l in _uowGebouwGroep.Query<GebouwGroep>().Where(g => g.Applicatie == Cytato.Data.Global.Data.Applicatie)
                select new { l.ID, l.Naam };
        }

        /// <summary>
        /// Office locations are tied to the application through their Licentie, not directly.
        /// </summary>
        private void GetKantoorlocatieSource(object sender, DevExpress.Data.PLinq.GetEnumerableEventArgs e)
        {
            e.Source =
                from l in _uowKantoorlocatie.Query<KantoorLocatie>().Where(g => g.Licentie.Applicatie == Cytato.Data.Global.Data.Applicatie)
                select new { l.ID, l.Benaming };
        }

        /// <summary>
        /// Uses LinqInstantFeedbackSource with an IQueryable, unlike the PLINQ enumerable sources
        /// used by the other lookups.
        /// </summary>
        private void GetLeverancierSource(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            e.QueryableSource =
                from l in _uowLeverancier.Query<Leverancier>()
                select new { l.ID, l.Naam, l.Nummer, l.Adres, Postcode = l.Gemeente.Postcode, Woonplaats = l.Gemeente.Naam };
        }

        private void GetEigenaarSource(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            e.QueryableSource =
                from l in _uowEigenaar.Query<Klant>()
                select new { l.ID, l.Naam, l.Nummer, l.Adres, Postcode = l.Gemeente.Postcode, Woonplaats = l.Gemeente.Naam };
        }

        private void GetBankrekeningSource(object sender, DevExpress.Data.PLinq.GetEnumerableEventArgs e)
        {
        }
        #endregion

        #region DataSource

        /// <summary>
        /// Builds a new instant-feedback source on every call, binds it and regenerates the view
        /// columns from the projection, sorting by Code when that column exists.
        /// RefreshGebouwSource calls this again to pick up a changed building group.
        /// </summary>
        private void SetGebouwSource()
        {
            var oldGebouw = _dsGebouw;
            _dsGebouw = new DevExpress.Data.PLinq.PLinqInstantFeedbackSource(GetGebouwSource);
            // The handler is attached only on the first call; it hides the ID column once the
            // first asynchronous load has finished, when the columns exist.
            if (SetAsyncCompletedGebouw)
            {
                cbGebouw.Properties.View.AsyncCompleted += Gebouw_AsyncCompleted;
                SetAsyncCompletedGebouw = false;
            }

            // PopulateViewColumns must follow the DataSource assignment, since the columns come
            // from the newly bound source.
            cbGebouw.Properties.DataSource = _dsGebouw;
            oldGebouw?.Dispose();
            cbGebouw.Properties.PopulateViewColumns();
            if (cbGebouw.Properties.View.Columns["Code"] != null) cbGebouw.Properties.View.Columns["Code"].SortOrder = ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Detaches itself, so this runs once per control; later rebuilt sources are not passed
        /// through it again.
        /// </summary>
        private void Gebouw_AsyncCompleted(object sender, EventArgs e)
        {
            cbGebouw.Properties.View.AsyncCompleted -= Gebouw_AsyncCompleted;
            cbGebouw.Properties.View.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Rebuilds and rebinds the period lookup, sorting descending on Jaar and left-aligning it
        /// when that column exists. With setDefaultOnNull, an empty period or one below 1 is
        /// replaced by _dftPeriodeFk; for example, after RefreshPeriodeSource sets -1, the editor
        /// ends up on _dftPeriodeFk.
        /// </summary>
        private void SetPeriodeSource(bool setDefaultOnNull)
        {
            var oldPeriode = _dsPeriode;
            _dsPeriode = new DevExpress.Data.PLinq.PLinqInstantFeedbackSource(GetPeriodeSource);
            if (SetAsyncCompletedPeriode)
            {
                cbPeriode.Properties.View.AsyncCompleted += Periode_AsyncCompleted;
                SetAsyncCompletedPeriode = false;
            }

            cbPeriode.Properties.DataSource = _dsPeriode;
            oldPeriode?.Dispose();
            cbPeriode.Properties.PopulateViewColumns();
            if (cbPeriode.Properties.View.Columns["Jaar"] != null)
            {
                cbPeriode.Properties.View.Columns["Jaar"].SortOrder = ColumnSortOrder.Descending;
                cbPeriode.Properties.View.Columns["Jaar"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            // The (int) cast relies on the editor holding an int; the null check comes first so an
            // empty editor does not throw.
            if (setDefaultOnNull)
            {
                if (cbPeriode.EditValue == null || (int)cbPeriode.EditValue < 1) cbPeriode.EditValue = _dftPeriodeFk;
            }
        }

        /// <summary>
        /// After the first load the period grid has its ID hidden and column menus, moving,
        /// grouping and per-column sorting switched off, so the descending Jaar order set in
        /// SetPeriodeSource cannot be changed by the user.
        /// </summary>
        private void Periode_AsyncCompleted(object sender, EventArgs e)
        {
            cbPeriode.Properties.View.AsyncCompleted -= Periode_AsyncCompleted;
            cbPeriode.Properties.View.Columns["ID"].Visible = false;
            cbPeriode.Properties.View.OptionsMenu.EnableColumnMenu = false;
            cbPeriode.Properties.View.OptionsCustomization.AllowColumnMoving = false;
            cbPeriode.Properties.View.OptionsCustomization.AllowGroup = false;

            foreach (GridColumn c in cbPeriode.Properties.View.Columns)
            {
                c.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Same pattern as SetGebouwSource: new source, once-only AsyncCompleted hook, bind,
        /// regenerate columns, sort by Naam.
        /// </summary>
        private void SetGebouwGroepSource()
        {
            _dsGebouwGroep = new DevExpress.Data.PLinq.PLinqInstantFeedbackSource(GetGebouwGroepSource);
            if (SetAsyncCompletedGebouwgroep)
            {
                cbGebouwGroep.Properties.View.AsyncCompleted += Gebouwgroep_AsyncCompleted;
                SetAsyncCompletedGebouwgroep = false;
            }

            cbGebouwGroep.Properties.DataSource = _dsGebouwGroep;
            cbGebouwGroep.Properties.PopulateViewColumns();
            if (cbGebouwGroep.Properties.View.Columns["Naam"] != null) cbGebouwGroep.Properties.View.Columns["Naam"].SortOrder = ColumnSortOrder.Ascending;
        }

        private void Gebouwgroep_AsyncCompleted(object sender, EventArgs e)
        {
            cbGebouwGroep.Properties.View.AsyncCompleted -= Gebouwgroep_AsyncCompleted;
            cbGebouwGroep.Properties.View.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Same pattern, sorting by Benaming, the projected display member.
        /// </summary>
        private void SetKantoorlocatieSource()
        {
            _dsKantoorlocatie = new DevExpress.Data.PLinq.PLinqInstantFeedbackSource(GetKantoorlocatieSource);
            if (SetAsyncCompletedKantoorlocatie)
            {
                cbKantoorlocatie.Properties.View.AsyncCompleted += Kantoorlocatie_AsyncCompleted;
                SetAsyncCompletedKantoorlocatie = false;
            }

            cbKantoorlocatie.Properties.DataSource = _dsKantoorlocatie;
            cbKantoorlocatie.Properties.PopulateViewColumns();
            if (cbKantoorlocatie.Properties.View.Columns["Benaming"] != null) cbKantoorlocatie.Properties.View.Columns["Benaming"].SortOrder = ColumnSortOrder.Ascending;
        }

        private void Kantoorlocatie_AsyncCompleted(object sender, EventArgs e)
        {
            cbKantoorlocatie.Properties.View.AsyncCompleted -= Kantoorlocatie_AsyncCompleted;
            cbKantoorlocatie.Properties.View.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Same pattern for suppliers, sorting by Naam.
        /// </summary>
        private void SetLeverancierSource()
        {
            _dsLeverancier = new DevExpress.Data.Linq.LinqInstantFeedbackSource(GetLeverancierSource);
            if (SetAsyncCompletedLeverancier)
            {
                cbLeverancier.Properties.View.AsyncCompleted += Leverancier_AsyncCompleted;
                SetAsyncCompletedLeverancier = false;
            }

            cbLeverancier.Properties.DataSource = _dsLeverancier;
            cbLeverancier.Properties.PopulateViewColumns();
            if (cbLeverancier.Properties.View.Columns["Naam"] != null) cbLeverancier.Properties.View.Columns["Naam"].SortOrder = ColumnSortOrder.Ascending;
        }

        private void Leverancier_AsyncCompleted(object sender, EventArgs e)
        {
            cbLeverancier.Properties.View.AsyncCompleted -= Leverancier_AsyncCompleted;
            cbLeverancier.Properties.View.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Rebuilds the bank account source on every call; the columns are added by hand instead of
        /// by PopulateViewColumns. With reset, the selection is set to _dftBankrekeningFk.
        /// </summary>
        private void SetBankrekeningSource(bool reset)
        {
            var oldBankrekening = _dsBankrekening;
            _dsBankrekening = new DevExpress.Data.PLinq.PLinqInstantFeedbackSource(GetBankrekeningSource);

            // The columns are added only while the view has none, so repeated calls, such as from
            // RefreshImmoFilterData, do not duplicate them.
            if (cbBankrekening.Properties.View.Columns.Count == 0)
            {
                // The dotted field name reads Code through the Bankinstantie reference of each
                // row.
                var colBankCode = new GridColumn
                {
                    FieldName = "Bankinstantie.Code",
                    Name = "colBankinstantie",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Bankinstantie,
                    Visible = true,
                    VisibleIndex = 0
                };
                cbBankrekening.Properties.View.Columns.Add(colBankCode);

                var colNaam = new GridColumn
                {
                    FieldName = "Naam",
                    Name = "colNaam",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Naam,
                    Visible = true,
                    VisibleIndex = 1
                };
                cbBankrekening.Properties.View.Columns.Add(colNaam);

                var colIban = new GridColumn
                {
                    FieldName = "Iban",
                    Name = "colIban",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Iban,
                    Visible = true,
                    VisibleIndex = 3
                };
                cbBankrekening.Properties.View.Columns.Add(colIban);

                var colBic = new GridColumn
                {
                    FieldName = "Bic",
                    Name = "colBic",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Bic,
                    Visible = true,
                    VisibleIndex = 4
                };
                cbBankrekening.Properties.View.Columns.Add(colBic);

                var colType = new GridColumn
                {
                    FieldName = "BankType",
                    Name = "colType",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Type,
                    Visible = true,
                    VisibleIndex = 5
                };
                cbBankrekening.Properties.View.Columns.Add(colType);

                var colActief = new GridColumn
                {
                    FieldName = "Actief",
                    Name = "colActief",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Actief,
                    Visible = true,
                    VisibleIndex = 6
                };
                cbBankrekening.Properties.View.Columns.Add(colActief);

                var colDefault = new GridColumn
                {
                    FieldName = "DefaultValueBankrekening",
                    Name = "colDefault",
                    Caption = Resources.UImmoFilterV2_SetBankrekeningSource_Default,
                    Visible = true,
                    VisibleIndex = 7
                };
                cbBankrekening.Properties.View.Columns.Add(colDefault);
            }

            // Assigning the new source makes the editor requery; the manually added columns stay,
            // since the view is not repopulated.
            cbBankrekening.Properties.DataSource = _dsBankrekening;
            oldBankrekening?.Dispose();

            // Without reset the current selection is kept, which RefreshImmoFilterData relies on.
            if (reset)
            {
                cbBankrekening.EditValue = _dftBankrekeningFk;
            }
        }

        /// <summary>
        /// Lets the host reload the lookups, usually after data may have changed elsewhere. Only
        /// visible editors are refreshed; setting DataSource to null and back to the same source
        /// makes the editor requery it. wasHidden tells whether the period should fall back to its
        /// default.
        /// </summary>
        public void RefreshImmoFilterData(bool wasHidden)
        {
            if (cbGebouw.Visible)
            {
                // Handlers stay attached here, so a rebind that changes EditValue still runs the
                // normal change path.
                cbGebouw.Properties.DataSource = null;
                cbGebouw.Properties.DataSource = _dsGebouw;
            }
            if (cbPeriode.Visible)
            {
                // The period source is rebuilt instead of rebound, applying the default only when
                // wasHidden is true.
                SetPeriodeSource(wasHidden);
            }
            GetAfgerekendAndSetLabel();
            if (cbGebouwGroep.Visible)
            {
                cbGebouwGroep.Properties.DataSource = null;
                cbGebouwGroep.Properties.DataSource = _dsGebouwGroep;
            }
            if (cbKantoorlocatie.Visible)
            {
                cbKantoorlocatie.Properties.DataSource = null;
                cbKantoorlocatie.Properties.DataSource = _dsKantoorlocatie;
            }
            if (cbLeverancier.Visible)
            {
                cbLeverancier.Properties.DataSource = null;
                cbLeverancier.Properties.DataSource = _dsLeverancier;
            }
            // Rebuilt without resetting the selection, then rebound like the others.
            if (cbBankrekening.Visible)
            {
                SetBankrekeningSource(false);
                cbBankrekening.Properties.DataSource = null;
                cbBankrekening.Properties.DataSource = _dsBankrekening;
                CalculateSaldo();
            }
        }

        /// <summary>
        /// Called when the building group or office location changes. It clears building and period
        /// with their handlers detached, then rebuilds the building source so GetGebouwSource
        /// applies the new group, and rebuilds the period source without a default. No building
        /// change event follows, so dependent lookups are not refreshed from here.
        /// </summary>
        private void RefreshGebouwSource()
        {
            cbGebouw.EditValueChanged -= cbGebouw_EditValueChanged;
            cbPeriode.EditValueChanged -= cbPeriode_EditValueChanged;

            // Clearing first keeps a building from another group from staying selected after the
            // list is narrowed.
            cbGebouw.EditValue = -1;
            cbPeriode.EditValue = -1;
            SetGebouwSource();
            SetPeriodeSource(false);

            cbGebouw.EditValueChanged += cbGebouw_EditValueChanged;
            cbPeriode.EditValueChanged += cbPeriode_EditValueChanged;
        }

        /// <summary>
        /// Clears the period and rebuilds its source with default, leaving it on _dftPeriodeFk,
        /// without raising the period change handler.
        /// </summary>
        private void RefreshPeriodeSource()
        {
            cbPeriode.EditValueChanged -= cbPeriode_EditValueChanged;
            cbPeriode.EditValueChanged -= cbPeriode_EditValueChanged;

            cbPeriode.EditValue = -1;
            SetPeriodeSource(true);

            cbPeriode.EditValueChanged += cbPeriode_EditValueChanged;
        }

        /// <summary>
        /// Clears and rebuilds the bank account lookup, leaving it on _dftBankrekeningFk, without
        /// raising its change handler.
        /// </summary>
        private void RefreshBankrekeningSource()
        {
            cbBankrekening.EditValueChanged -= cbBankrekening_EditValueChanged;
            cbBankrekening.EditValueChanged -= cbBankrekening_EditValueChanged;

            cbBankrekening.EditValue = -1;
            SetBankrekeningSource(true);

            cbBankrekening.EditValueChanged += cbBankrekening_EditValueChanged;
        }

        #endregion

        #region Lookup EditValueChanged

        /// <summary>
        /// A new building resets the period and bank account to their defaults, updates the settled
        /// label and balance, and only then builds the criteria, so the event carries the reset
        /// values. The refreshes detach their own handlers, so this produces a single
        /// FilterChanged.
        /// </summary>
        private void cbGebouw_EditValueChanged(object sender, EventArgs e)
        {
            // Must come before GenerateFilterCriteria; otherwise the criteria would still hold the
            // period chosen for the previous building.
            RefreshPeriodeSource();
            RefreshBankrekeningSource();
            GetAfgerekendAndSetLabel();
            CalculateSaldo();
            GenerateFilterCriteria();
        }

        /// <summary>
        /// Attached only by SetDefaultData, since the designer does not wire the period's
        /// EditValueChanged.
        /// </summary>
        private void cbPeriode_EditValueChanged(object sender, EventArgs e)
        {
            GetAfgerekendAndSetLabel();
            CalculateSaldo();
            GenerateFilterCriteria();
        }

        /// <summary>
        /// A group change narrows the building list and clears building and period before the
        /// criteria are rebuilt, so the group filter is never combined with a building outside that
        /// group.
        /// </summary>
        private void cbGebouwGroep_EditValueChanged(object sender, EventArgs e)
        {
            RefreshGebouwSource();
            GenerateFilterCriteria();
        }

        /// <summary>
        /// Office location changes take the same path as group changes, clearing building and
        /// period and rebuilding the building source.
        /// </summary>
        private void cbKantoorlocatie_EditValueChanged(object sender, EventArgs e)
        {
            RefreshGebouwSource();
            GenerateFilterCriteria();
        }

        private void cbLeverancier_EditValueChanged(object sender, EventArgs e)
        {
            GenerateFilterCriteria();
        }

        /// <summary>
        /// Attached only by SetDefaultData; the criteria are rebuilt before the balance is
        /// recalculated.
        /// </summary>
        private void cbBankrekening_EditValueChanged(object sender, EventArgs e)
        {
            GenerateFilterCriteria();
            CalculateSaldo();
        }
        #endregion

        /// <summary>
        /// Public way for the host to force a save and a fresh FilterChanged, for example after
        /// subscribing.
        /// </summary>
        public void CalculateFilterCriteria()
        {
            GenerateFilterCriteria();
        }

        /// <summary>
        /// Combines the selected fields into one AND group: a field adds an Equal condition on its
        /// matched column's FieldName only when its value is above 0 and its layout item is shown.
        /// For example, building 12 with everything else at -1 raises FilterChanged with one
        /// condition, FieldName = 12; nothing selected raises it with null.
        /// </summary>
        private void GenerateFilterCriteria()
        {
            // Settings are saved on every change, even when no one listens and the method returns
            // next.
            SaveDefaultData();
            if (FilterChanged == null) return;

            // Owner and version are read but do not take part in the criteria; their fields are
            // always hidden by the constructor.
            var intGebouw = (int?)cbGebouw.EditValue ?? -1;
            var intPeriode = (int?)cbPeriode.EditValue ?? -1;
            var intGebouwGroep = (int?)cbGebouwGroep.EditValue ?? -1;
            var intKantoorlocatie = (int?)cbKantoorlocatie.EditValue ?? -1;
            var intLeverancier = (int?)cbLeverancier.EditValue ?? -1;
            var intEigenaar = (int?)cbEigenaar.EditValue ?? -1;
            var intBankrekening = (int?)cbBankrekening.EditValue ?? -1;
            var intVersie = (int?)cbVersie.EditValue ?? -1;

            // A GroupOperator with no explicit type combines its operands with And.
            var mainCriteria = new GroupOperator();

            // The visibility check keeps a value left in a hidden field, such as a saved building,
            // from filtering the host list.
            if (intGebouw > 0 && ParamGebouwVisible) mainCriteria.Operands.Add(new BinaryOperator(_colGebouw.FieldName, intGebouw, BinaryOperatorType.Equal));
            if (intPeriode > 0 && ParamPeriodeVisible && _colPeriode != null) mainCriteria.Operands.Add(new BinaryOperator(_colPeriode.FieldName, intPeriode, BinaryOperatorType.Equal));
            if (intGebouwGroep > 0 && ParamGebouwGroepVisible) mainCriteria.Operands.Add(new BinaryOperator(_colGebouwGroep.FieldName, intGebouwGroep, BinaryOperatorType.Equal));
            if (intKantoorlocatie > 0 && ParamKantoorlocatieVisible) mainCriteria.Operands.Add(new BinaryOperator(_colKantoorlocatie.FieldName, intKantoorlocatie, BinaryOperatorType.Equal));
            if (intLeverancier > 0 && ParamLeverancierVisible) mainCriteria.Operands.Add(new BinaryOperator(_colLeverancier.FieldName, intLeverancier, BinaryOperatorType.Equal));
            if (intBankrekening > 0 && ParamBankrekeningVisible && _colBankrekening != null) mainCriteria.Operands.Add(new BinaryOperator(_colBankrekening.FieldName, intBankrekening, BinaryOperatorType.Equal));

            // An empty group is replaced by null so the host can treat it as "no filter".
            FilterChanged(mainCriteria.Operands.Any() ? mainCriteria : null);
        }

        #region Afgerekend
        private void GetAfgerekendAndSetLabel()
        {
        }

        public void CalculateSaldo()
        {
        }
        #endregion

        #region Get Popup / Selected Row
        /// <summary>
        /// Returns the selected building only when the field is shown and holds an ID above 0,
        /// otherwise null. The object is loaded into _searchUnitOfWork and reloaded from the
        /// database.
        /// </summary>
        public Gebouw GetGebouw()
        {
            Gebouw g = null;
            if (cbGebouw.Visible && cbGebouw.EditValue != null && (int)cbGebouw.EditValue > 0)
            {
                // GetObjectByKey can return null for an ID that no longer exists; the
                // null-conditional Reload covers that case.
                g = _searchUnitOfWork.GetObjectByKey<Gebouw>(cbGebouw.EditValue);
                g?.Reload();
            }
            return g;
        }

        /// <summary>
        /// Same rules as GetGebouw, for the building group.
        /// </summary>
        public GebouwGroep GetGebouwGroep()
        {
            GebouwGroep gbg = null;
            if (cbGebouwGroep.Visible && cbGebouwGroep.EditValue != null && (int)cbGebouwGroep.EditValue > 0)
            {
                gbg = _searchUnitOfWork.GetObjectByKey<GebouwGroep>(cbGebouwGroep.EditValue);
                gbg?.Reload();
            }
            return gbg;
        }

        /// <summary>
        /// Same rules as GetGebouw, for the office location.
        /// </summary>
        public KantoorLocatie GetKantoorLocatie()
        {
            KantoorLocatie kl = null;
            if (cbKantoorlocatie.Visible && cbKantoorlocatie.EditValue != null && (int)cbKantoorlocatie.EditValue > 0)
            {
                kl = _searchUnitOfWork.GetObjectByKey<KantoorLocatie>(cbKantoorlocatie.EditValue);
                kl?.Reload();
            }
            return kl;
        }

        /// <summary>
        /// Same rules as GetGebouw, for the supplier.
        /// </summary>
        public Leverancier GetLeverancier()
        {
            Leverancier l = null;
            if (cbLeverancier.Visible && cbLeverancier.EditValue != null && (int)cbLeverancier.EditValue > 0)
            {
                l = _searchUnitOfWork.GetObjectByKey<Leverancier>(cbLeverancier.EditValue);
                l?.Reload();
            }
            return l;
        }
        #endregion

        /// <summary>
        /// Wired by the designer to the booking sub-control; it forwards the request to
        /// CriteriaChanged and does nothing when no host has subscribed.
        /// </summary>
        private void uBookingCriteria_BookingCriteriaApplyFilter()
        {
            CriteriaChanged?.Invoke();
        }
    }
}
