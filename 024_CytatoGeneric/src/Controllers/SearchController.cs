using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytato.Generic.Forms;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Cytato.Data;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Generic.Controllers
{
	/// <summary>
	/// Verzorgt als link tussen datasets, searcher forms en editforms
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <typeparam name="D"></typeparam>
	/// <typeparam name="F"></typeparam>
	public abstract class SearchController<T, D, F> : ISearchController
		where T : CustomXPObject<T>
		where D : Wellevel.Framework.SearchDatasource.SearchDataSource<T>, new()
		where F : Forms.FGenericEditForm, new()
	{
		#region fields and properties

		private readonly D _searcher = new D();
		/// <summary>
		/// De FGenericEditForm die met deze controller bedient wordt
		/// </summary>
		public Forms.IFGenericSearch FGenericSearchForm { get; set; }

        public Form MDIForm { get; set; }

	    /// <summary>
	    /// Het FieldName van de Searchfield, die als lookup-filter wordt meegegeven
	    /// </summary>
	    public string LookupForeignKeyFieldName { get; set; }

		/// <summary>
		/// Het datatype waarop deze controller werkt
		/// </summary>
		public Type UnderlayingDataType { get; set; }

		#endregion

		#region Constructors

        /// <summary>
        /// Creeër de controller
        /// </summary>
        protected SearchController()
        {
            //kijk of er een attribuut aanwezig is met een overgelaten immo filter.
            var attribute = _searcher.BaseTableType.GetCustomAttribute<ImmoFilterAttribute>();
            if (attribute != null)
            {
                if (attribute.ShowImmoFilter)
                {
                    return;
                }
            }

            FGenericSearchForm = new Forms.FGenericSearcher<D>();
		    Initialize();
		}

		#endregion

		#region conventional implementations

	    /// <summary>
	    /// Geeft het edit-venster terug dat bij de gegeven datarecord hoort - Is edit form model dialog
	    /// </summary>
	    /// <param name="customXpObject"></param>
	    /// <param name="uow"></param>
	    /// <param name="master"></param>
	    /// <returns></returns>
	    public virtual DialogResult ShowChildEditForm(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master)
        {
            var edit = new F();
            if (customXpObject != null)
            {
                edit.SetDataObject<T>(customXpObject, uow, master);
            }
            var result = edit.ShowDialog(Data.Global.Data.MainHandle);
            edit.Dispose();
            return result;
        }

		/// <summary>
		/// Geeft het edit-venster terug dat bij de gegeven datarecord hoort - Is edit form model dialog
		/// </summary>
		/// <param name="customXPObject"></param>
		/// <param name="uow"></param>
		/// <param name="master"></param>
		/// <returns></returns>
		public virtual DialogResult ShowChildEditForm(ICustomXPObject customXPObject, UnitOfWork uow,
			ICustomXPObject master, string controlname)
		{
			return DialogResult.Ignore;
		}

        /// <summary>
        /// Geeft het edit-venster terug dat bij de gegeven datarecord hoort - Is modal en wordt niet getoond.
        /// </summary>
        /// <param name="customXpObject"></param>
        /// <returns></returns>
        public virtual DialogResult ShowDialogEditForm(ICustomXPObject customXpObject)
	    {
            return DialogResult.Ignore;

	    }

	    /// <summary>
	    /// Geeft het edit-venster terug dat bij de gegeven datarecord hoort
	    /// </summary>
	    /// <param name="customXpObject"></param>
	    /// <param name="uow"></param>
	    /// <param name="master"></param>
	    /// <returns></returns>
	    public virtual Form GetChildEditForm(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master)
	    {
	        return null;
	    }

		#endregion

		#region overridable methods

        /// <summary>
        /// dispose - not used.
        /// </summary>
        public virtual void Dispose()
	    {
	    }

        /// <summary>
        /// Geef het edit-venster terug dat bij het gegeven recID hoort
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual FGenericEditForm GetEditForm(int? id)
        {
            FGenericEditForm editForm = CreateEditFormInstance(id);
            if (editForm == null)
            {
                return null;
            }

            editForm.DataContextCommitted += FGenericSearchForm.DataContextCommitted;
            editForm.DataContextCommitted += GenerateDataContextCommittedEvent;

            editForm.MdiParent = MDIForm;
            editForm.ClsGuid = typeof (T).ClsGuid();
            return editForm;
        }

        /// <summary>
        /// Geeft het edit-venster terug dat bij het datarecord hoort
        /// </summary>
        /// <param name="customXPObject"></param>
        /// <returns></returns>
        public virtual FGenericEditForm GetEditForm(ICustomXPObject customXPObject)
        {
            FGenericEditForm editForm = CreateEditFormInstance(customXPObject);
            if (editForm == null)
            {
                return null;
            }

			editForm.DataContextCommitted += FGenericSearchForm.DataContextCommitted;
            editForm.DataContextCommitted += GenerateDataContextCommittedEvent;

            editForm.MdiParent = MDIForm;
            editForm.ClsGuid = typeof (T).ClsGuid();
            return editForm;
        }

        /// <summary>
		/// Geeft de datacontext voor het gegeven recID terug
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public virtual IDataContext GetDataContext(int? id)
		{
			var dc = new DataContext<T>(id);
			dc.DataContextCommitted += FGenericSearchForm.DataContextCommitted;
            dc.DataContextCommitted += GenerateDataContextCommittedEvent;
            return dc;
		}

		/// <summary>
		/// Toont de searcher voor dit datatype
		/// </summary>
		public virtual void Show()
		{
            if (MDIForm != null && MDIForm.IsMdiContainer)
            {
                ((Form)FGenericSearchForm).MdiParent = MDIForm;
            }
		    if (!((Form)FGenericSearchForm).Visible)
		    {
                ((Form)FGenericSearchForm).MdiParent = null;
                ((Form)FGenericSearchForm).MdiParent = MDIForm;
                ((Form)FGenericSearchForm).Visible = true;
            }
		    else
		    {
		        ((Form)FGenericSearchForm).Show();
		    }
			((Form)FGenericSearchForm).Activate();
            ((Form)FGenericSearchForm).BringToFront();
		}

        /// <summary>
        /// Toont de searcher voor dit datatype
        /// </summary>
        public virtual void Show(string searchpresetname)
        {
            if (MDIForm != null && MDIForm.IsMdiContainer)
            {
                ((Form)FGenericSearchForm).MdiParent = MDIForm;
            }
            FGenericSearchForm.RecallSearchPreset(searchpresetname);
            ((Form)FGenericSearchForm).Show();
            ((Form)FGenericSearchForm).Activate();
            ((Form)FGenericSearchForm).BringToFront();
        }

        /// <summary>
		/// Toont deze searcher als een lookup-venster
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		public virtual void ShowAsLookup(SearchArguments args)
		{
		    _searchArguments = args;
			FGenericSearchForm.FilterCriteriaAfterAsync = args.FilterCriteria;
			FGenericSearchForm.FilterCriteria = args.FilterCriteria;
			((Form)FGenericSearchForm).MdiParent = null;
            ((Form)FGenericSearchForm).Hide();
            ((Form)FGenericSearchForm).ShowDialog(Cytato.Data.Global.Data.MainHandle);
			FGenericSearchForm.FilterCriteria = null;
			FGenericSearchForm.FilterCriteriaAfterAsync = null;
		}

        /// <summary>
        /// Toont het bewerkveld voor het gegeven sleutelwaarde
        /// </summary>
        /// <param name="customXPObject"></param>
		public virtual void ShowEditForm(ICustomXPObject customXPObject)
        {
            if (customXPObject == null)
            {
                return;
            }
            var editForm = GetEditForm(customXPObject);
            if (editForm == null)
            {
                return;
            }
			if (_searchArguments != null)
			{
				editForm.Tag = _searchArguments.Tag;
			}
			editForm.MdiParent = MDIForm;
            editForm.Show();
		}

		/// <summary>
		/// Toont het bewerkveld voor het gegeven sleutelwaarde
		/// </summary>
		/// <param name="id"></param>
		public virtual void ShowEditForm(int? ID)
		{
            var editForm = GetEditForm(ID);
            if (editForm == null)
            {
                return;
            }

            editForm.BeforeSaveButtonClicked += fGenericEditForm_BeforeSaveButtonClicked;

			if (_searchArguments != null)
			{
				editForm.Tag = _searchArguments.Tag;
			}
            if (((Form)FGenericSearchForm).Modal)
			{
				editForm.MdiParent = null;
				if (editForm.ShowDialog((Form)FGenericSearchForm) == DialogResult.OK)
				{
					((Form)FGenericSearchForm).Close();
				}
                editForm.BeforeSaveButtonClicked -= fGenericEditForm_BeforeSaveButtonClicked;
            }
			else
			{
                editForm.MdiParent = MDIForm;
                editForm.Show();
            }
        }

		/// <summary>
		/// Toont het bewerkvenster voor het gegeven sleutelwaarde
		/// </summary>
		/// <param name="id"></param>
		public virtual void ShowEditForm(int ID)
		{
			if (!RecordExists(ID))
			{
				return;
			}

            var editForm = GetEditForm(ID);
            if (editForm == null)
            {
                return;
            }
            
			if (_searchArguments != null)
			{
				editForm.Tag = _searchArguments.Tag;
			}
            editForm.MdiParent = MDIForm;
            editForm.Show();
		}

        /// <summary>
        /// Toont het bewerkvenster voor het gegeven sleutelwaarde - Edit form is modal en wordt niet getoond.
        /// </summary>
        /// <param name="id"></param>
        public virtual void ShowDialogEditForm(int ID)
        {
            if (RecordExists(ID))
            {
                var editForm = GetEditForm(ID);
                if (editForm != null)
                {
                    if (_searchArguments != null)
                    {
                        editForm.Tag = _searchArguments.Tag;
                    }
                    editForm.MdiParent = null;
                    editForm.ClsGuid = typeof(T).ClsGuid();
					editForm.ShowDialog(Cytato.Data.Global.Data.MainHandle);
                }
            }
        }
	    /// <summary>
		/// Verwijdert het bewerkveld voor het gegeven sleutelwaarde
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public virtual bool DeleteRecord(int id)
		{
			if (!RecordExists(id))
			{
				return false;
			}

			var dc = GetDataContext(id);
            dc.DataContextCommitted += FGenericSearchForm.DataContextCommitted;
            dc.DataContextCommitted += GenerateDataContextCommittedEvent;
			return dc.Delete(true);
		}

		/// <summary>
		/// Verwijdert alle bewerkvelden voor de
		/// gegeven sleutelwaarden
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
	    public virtual bool DeleteRecords(List<int> ids)
		{
			if (ids.Count > 1)
			{
				if (Wellevel.Framework.UI.MessageBox.ShowYesNo($"Wilt u zeker {ids.Count} records verwijderen ?", MessageBoxIcon.Asterisk) ==
                    DialogResult.No)
				{
					return false;
				}
			}

			var dataContexts = from id in ids where RecordExists(id) select GetDataContext(id);
            foreach (var dataContext in dataContexts)
	        {
                dataContext.DataContextCommitted += FGenericSearchForm.DataContextCommitted;
                dataContext.DataContextCommitted += GenerateDataContextCommittedEvent;
                dataContext.Delete(true);
	        }
            return true;
		}

		/// <summary>
		/// Hier zou men het te printen dataset van de verfijnde informatie
		/// voor het record kunnen opstellen en printen.
		/// </summary>
		/// <param name="id"></param>
		public virtual bool PrintRecord(int id)
		{
			if (RecordExists(id))
			{
			}
			return false;
		}

		#region events

        public event DataContextCommittedEventHandler DataContextCommitted;
        public void GenerateDataContextCommittedEvent(object sender, DataContextChangeReason reason, int? ID)
		{
            DataContextCommitted?.Invoke(sender, reason, ID);
		}

		public event RecordSelectedEventHandler RecordSelected;
        public void GenerateRecordSelectedEvent(object sender, int ID)
		{
			if (RecordSelected != null && !_editFormSaved)
			{
				RecordSelected(sender, ID);
			}
			else
			{
				_editFormSaved = false;
			}
		}
		#endregion events

        public IQueryable DataSource()
        {
             return FGenericSearchForm.DataSource;
        }

	    public object GetIdAsObject(object record)
	    {
	        object result = null;

	        var idr = record as ISearchInfo;
	        if (idr?.ID != null)
	        {
	            result = idr.ID;
	        }
	        else if (record.GetType() == typeof (object[]))
            {
                var ids = record as object[];
                if (ids != null)
                {
                    result = ids[0];
                }
            }
            else
            {
                var property = record.GetType().GetProperty("ID");
                if (property != null)
                {
                    result = property.GetValue(record, null);
                }
            }

            return result;
        }

		#endregion


        #region helper methods

		/// <summary>
		/// Hierdoor wordt de grid verfijnd bijgewerkt inclusief huidige selectie,
		/// maar zonder te moeten wachten tot de server actief is, waardoor het
		/// veel meer responsive is.
		/// </summary>
		public void RefreshDataSearcher()
		{
			FGenericSearchForm.RefreshData();
		}

	    public void InitializeImmoFilterSearcher()
	    {
	    }

	    public void ClearColumnsFilter()
	    {
            //de column filters laten resetten.
            FGenericSearchForm.GridView.ApplyFindFilter("");
            FGenericSearchForm.GridView.ClearColumnsFilter();
        }

        /// <summary>
        /// Creeer een bewerk-venster - Is Modal dus geen form.show
        /// </summary>
        protected virtual FGenericEditForm CreateEditFormInstance(int? id)
        {
            var l_fEditForm = new F();
            l_fEditForm.CreateDataContext<T>(id);
            return l_fEditForm;
        }

        protected virtual FGenericEditForm CreateEditFormInstance(ICustomXPObject customXPObject)
        {
            var l_fEditForm = new F();
            l_fEditForm.SetDataObject<T>(customXPObject);
            return l_fEditForm;
        }

        /// <summary>
        /// Geeft aan of een record met dit ID in de datacontext voor komt
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected virtual bool RecordExists(int id)
		{
			using (var uow = new UnitOfWork())
			{
				return uow.Query<T>().Any(r => r.ID == id);
			}
		}

		/// <summary>
		/// Haalt het ID-veld uit het record
		/// </summary>
		/// <returns></returns>
		protected virtual int? GetID(object record)
		{
		    if (record == null)
		    {
		        return -1;
		    }

            int? result = null;

			var o = GetIdAsObject(record);
		    if (o == null)
		    {
		        return null;
		    }
			int id;
			if (Int32.TryParse(o.ToString(), out id))
			{
				result = id;
			}
			return result;
		}

		#endregion

		#region event handlers

		private bool _editFormSaved;
	    private SearchArguments _searchArguments;

        protected internal void Initialize()
        {
            if (FGenericSearchForm != null)
            {
                FGenericSearchForm.RecordSelect += SelectRecord;
                FGenericSearchForm.RecordEdit += EditRecord;
                FGenericSearchForm.RecordDelete += DeleteRecord;
                FGenericSearchForm.RecordsDelete += DeleteRecords;
                FGenericSearchForm.RecordAdd += AddRecord;
                FGenericSearchForm.RecordPrint += PrintRecord;
            }
        }


        private void fGenericEditForm_BeforeSaveButtonClicked(object sender, CommandCompletedEventArgs e)
	    {
            _editFormSaved = true;
	    }

		/// <summary>
		/// Bij selectie van record wordt recordselect aangeroepen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="record"></param>
		protected virtual void SelectRecord(object sender, object record)
		{
			var id = GetID(record);
			if (id.HasValue)
			{
				GenerateRecordSelectedEvent(this, id.Value);
			}
		}

		/// <summary>
		/// Bij dubbelklik op record wordt recordedit aangeroepen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="record"></param>
		protected virtual void EditRecord(object sender, object record)
		{
			var id = GetID(record);
			if (id == null || !RecordExists(id.Value))
			{
				return;
			}

            ShowEditForm(id);
			if (((Form)FGenericSearchForm).Modal)
			{
				GenerateRecordSelectedEvent(this, id.Value);
			}
		}


		/// <summary>
		/// Bij toevoegen wordt een leeg bewerkvenster getoond
		/// </summary>
		/// <param name="sender"></param>
		protected virtual void AddRecord(object sender)
		{
			ShowEditForm(default(int?));
		}


		/// <summary>
		/// Bij klik op kruisje of deleteknop wordt recorddelete aangeroepen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="record"></param>
		protected virtual void DeleteRecord(object sender, object record)
		{
			var id = GetID(record);
			if (id.HasValue)
			{
				if (DeleteRecord(id.Value))
				{
					if (id != 0)
					{
						//tbv most recent used lijst
						MostRecentUsed.RemoveMRU(typeof(T).ClsGuid(), (int)id);
					}
				}
			}
		}

		/// <summary>
		/// Bij klik op kruisje of deleteknop wordt recorddelete aangeroepen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="record"></param>
		protected virtual void DeleteRecords(object sender, List<object> records)
		{
			var ids = (
				from record in records
				select GetID(record) into id
				where id.HasValue
				select id)
				.Where(a => a.HasValue)
				.Select(a => a.Value).ToList();
			if (ids.Count > 0)
			{
				DeleteRecords(ids);
			}
		}

		/// <summary>
		/// Bij klik op printerknop wordt recordprint aangeroepen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="record"></param>
		protected virtual void PrintRecord(object sender, object record)
		{
			var id = GetID(record);
			if (id.HasValue)
			{
				PrintRecord(id.Value);
			}
		}

		#endregion
	}
}
