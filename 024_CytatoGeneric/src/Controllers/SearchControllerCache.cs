/*
 * Keeps one search controller per controller class for the whole run of the application, keyed by
 * the class's full name, and opens searchers and edit forms through those controllers. Public
 * methods first map a data class type to a controller class type by reflection, then go through
 * GetSearchController, which reuses the cached instance or creates and registers a new one. When a
 * controller is created, its commit event is wired to this cache's own DataContextCommitted, so
 * one subscription here hears commits from every controller. Several entry points catch and log
 * exceptions instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellevel.Framework.Data;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using Cytato.Data;

namespace Cytato.Generic.Controllers
{
    /// <summary>
	/// Bewaart de searchers van alle datasets tijdens de levensduur
	/// van de applicatie in een cahe zodat ze tijdens een 'showform' snel gebruikt kunnen worden.
	/// </summary>
	public class SearchControllerCache
    {
	    /// <summary>
	    /// Keyed by the controller type's FullName. Clear swaps in a new dictionary, so the old
	    /// instances are only dropped here and not disposed.
	    /// </summary>
	    private Dictionary<String, ISearchController> _searchControllers = new Dictionary<string, ISearchController>();

	    /// <summary>
	    /// Read only when a controller is created, and only used if it is an MDI container. Setting
	    /// it later does not reach controllers already in the cache.
	    /// </summary>
	    public Form MDIParentForm { get; set; }

        /// <summary>
        /// Deze krijgt de searchcontroller aangeleverd
        /// </summary>
        /// <param name="SearchControllerClassType"></param>
        /// <returns></returns>
        private ISearchController CreateSearchController(Type searchControllerClassType)
        {
            // Needs a public parameterless constructor. A type that does not implement
            // ISearchController gives null through the "as" cast, and then nothing is cached.
            ISearchController searcher = Activator.CreateInstance(searchControllerClassType) as ISearchController;
            if (searcher != null)
            {
				// Add throws on a duplicate key. The callers only get here after TryGetValue
				// missed or after the entry was removed, so the key is free.
				_searchControllers.Add(searchControllerClassType.FullName, searcher);
				// Without an MDI container the controller's MDIForm stays null, and its forms open
				// as top-level windows.
				if (MDIParentForm != null && MDIParentForm.IsMdiContainer) searcher.MDIForm = MDIParentForm;
                // Relays this controller's commits through the cache event. The controller then
                // stays referenced by this handler for as long as it lives.
                searcher.DataContextCommitted += searcher_DataContextCommitted;
            }
            return searcher;
        }

		/// <summary>
		/// Deze krijgt de searchcontroller aangeleverd - Beetje messy
		/// </summary>
		/// <param name="SearchControllerClassType"></param>
		/// <returns></returns>
		private ISearchController GetSearchController(Type searchControllerClassType)
		{
			ISearchController searcher = null;
			if (searchControllerClassType != null)
			{
				try
				{
					// Holding Shift while opening a searcher drops the cached entry, so a fresh
					// controller is built. The old controller's form is not closed here.
					var shiftKeydown = ((Control.ModifierKeys & Keys.Shift) != 0);
					if (shiftKeydown) _searchControllers.Remove(searchControllerClassType.FullName); //forceer create
					if (!_searchControllers.TryGetValue(searchControllerClassType.FullName, out searcher))
					{
						searcher = CreateSearchController(searchControllerClassType);
					}
					else
					{
						// A searcher form the user has closed is disposed and cannot be shown
						// again, so the controller is replaced.
						if (searcher.FGenericSearchForm.IsDisposed)
						{
							_searchControllers.Remove(searchControllerClassType.FullName);
							searcher = CreateSearchController(searchControllerClassType);
						}
                        else
                        {
                            // A reused controller has its immo filter reset to its default data
                            // each time it is fetched.
                            if (searcher.FGenericSearchForm.UImmoFilter != null)
                            {
                                searcher.FGenericSearchForm.UImmoFilter.SetDefaultData(false);
                            }
                        }
					}
				    if (searcher != null)
				    {
                        // A form that was hidden gets its filter setup rerun and its find and
                        // column filters cleared, so a reopened searcher does not keep the old
                        // filtering.
                        if (searcher.FGenericSearchForm.WasHidden)
				        {
					        searcher.InitializeImmoFilterSearcher();
					        searcher.ClearColumnsFilter();
				        }
				    }
				}
				catch (Exception ex)
				{
					// The error is logged and not rethrown. The caller receives whatever searcher
					// held when the failure happened: a cached controller, a new one, or null.
					Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Const_MessageLog, ex, "SearchControllerCache - GetSearchController", false);
				}
			}
			return searcher;
		}

        public void Show(object sender, ItemClickEventArgs e)
        {
            // Only menu items whose Tag is a Cytato menu item respond. Their Type is a data class,
            // not a controller class.
            var menuItem = e.Item.Tag as Cytato.Data.Menu.MenuItem;
            if (menuItem != null)
            {
                ShowControllerByDataClassType(menuItem.Type);
            }
		}

        /// <summary>
		/// Toon een searcher voor de opgegeven searchclasstype
		/// </summary>
		/// <param name="SearchClassType">De searchclasstype die u wilt tonen</param>
		public void ShowControllerBySearchClassType(Type searchclasstype, bool clearColumnFilter = false)
	    {
			// Null when the type is null or could not be resolved. In that case nothing is shown.
			var controller = GetSearchController(searchclasstype);
			if (controller != null)
			{
				if (clearColumnFilter)
                    controller.FGenericSearchForm.GridView.ClearColumnsFilter(); //de filters resetten
                controller.Show();
				// Runs after Show so that the now-visible form can take keyboard focus.
				controller.FGenericSearchForm.FocusFindPanelOrGrid();
            }
        }

        public void ShowControllerBySearchClassTypeNotFromCache(Type searchclasstype, bool clearColumnFilter = false)
        {
            // Removing a key that is absent is harmless. FullName is read before any null check,
            // so the type must not be null.
            _searchControllers.Remove(searchclasstype.FullName);
            ShowControllerBySearchClassType(searchclasstype, clearColumnFilter);
        }

		public void ShowControllerByDataClassType(Type dataclasstype, bool clearColumnFilter = false)
		{
			// SearchControllerClassType can return null. That null then passes through harmlessly
			// and no form appears.
			ShowControllerBySearchClassType(SearchControllerClassType(dataclasstype), clearColumnFilter);
		}

        /// <summary>
        /// De hele cache weggooien
        /// </summary>
        public void Clear()
	    {
            _searchControllers = new Dictionary<string, ISearchController>();
	    }

		/// <summary>
		/// Geef de datasetcontoller voor het opgegeven searchclasstype
		/// </summary>
		/// <param name="SearchClassType"></param>
		/// <returns></returns>
		public ISearchController GetSearchControllerByDataClassType(Type dataclasstype)
		{
			return GetSearchController(SearchControllerClassType(dataclasstype));
		}

	    public ISearchController GetControllerBySearchClassType(Type searchclasstype)
	    {
	        return GetSearchController(searchclasstype);
	    }

        /// <summary>
		/// Toon de editform voor het record met het opgegeven sleutelveld waarde en datasettype
		/// </summary>
		/// <param name="DataClass"></param>
		/// <param name="RecID"></param>
		public void ShowEditForm(Type dataclasstype, int recid)
        {
			// Lookup failures are already logged inside GetSearchController. This try only guards
			// the edit call.
			ISearchController controller = GetSearchController(SearchControllerClassType(dataclasstype));
			try
			{
				if (controller != null) controller.ShowEditForm(recid);
			}
			catch (Exception ex)
			{
				Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Const_MessageLog, ex, "SearchControllerCache - ShowEditForm", false);
			}
		}

   	    /// <summary>
		/// Toon de editform voor het record met het opgegeven sleutelveld waarde en datasettype
		/// </summary>
		/// <param name="DataClass"></param>
		/// <param name="RecID"></param>
		public void ShowEditForm(Type dataClass, int recid, bool dialog)
        {
			// The dialog flag picks the modal path. Both paths check that the record exists before
			// opening it.
			ISearchController searcher = GetSearchController(SearchControllerClassType(dataClass));

			try
			{
			    if (searcher != null)
			    {
			        if (dialog)
			        {
			            searcher.ShowDialogEditForm(recid);
			        }
			        else
			        {
			            searcher.ShowEditForm(recid);
			        }
			    }
			}
			catch (Exception ex)
			{
				Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Const_MessageLog, ex, "SearchControllerCache - ShowEditForm", false);
			}
		}

        public void ShowEditForm(ICustomXPObject customXPObject)
        {
            if (customXPObject != null)
            {
                // The controller is found from the object's BaseType, not from the type of the
                // object itself.
                ISearchController searcher = GetSearchController(SearchControllerClassType(customXPObject.BaseType));

                try
                {
                    if (searcher != null) searcher.ShowEditForm(customXPObject);
                }
                catch (Exception ex)
                {
                    Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Const_MessageLog, ex, "SearchControllerCache - ShowEditForm", false);
                }
            }
        }

        public DialogResult ShowDialogEditForm(ICustomXPObject customXPObject)
        {
            // Cancel is returned when the object is null, no controller is found, or the call
            // throws.
            DialogResult result = DialogResult.Cancel;
            if (customXPObject != null)
            {
                ISearchController searcher = GetSearchController(SearchControllerClassType(customXPObject.BaseType));

                try
                {
                    // The base SearchController returns Ignore here unless a derived controller
                    // overrides this method.
                    if (searcher != null) result = searcher.ShowDialogEditForm(customXPObject);
                }
                catch (Exception ex)
                {
                    Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Const_MessageLog, ex, "SearchControllerCache - ShowDialogEditForm", false);
                }
            }

            return result;
        }

        /// <summary>
        /// There is no try/catch here, so exceptions from the child editor reach the caller.
        /// </summary>
        public DialogResult ShowChildEditor(Type type, ICustomXPObject childCustomXPObject, UnitOfWork uow, ICustomXPObject master)
        {
            var result = DialogResult.Cancel;
            ISearchController searcher = GetSearchController(SearchControllerClassType(type));
            if (searcher != null)
            {
                // In the base controller this opens a new F as a modal dialog over the main window
                // and disposes it after it closes.
                result = searcher.ShowChildEditForm(childCustomXPObject, uow, master);
            }
            return result;
        }

	    public DialogResult ShowChildEditor(Type type, ICustomXPObject childCustomXPObject, UnitOfWork uow,
	        ICustomXPObject master, string controlname)
	    {
            var result = DialogResult.Cancel;
            ISearchController searcher = GetSearchController(SearchControllerClassType(type));
            if (searcher != null)
            {
                // The base controller returns Ignore for this overload unless it is overridden.
                result = searcher.ShowChildEditForm(childCustomXPObject, uow, master, controlname);
            }
            return result;
	    }

	    /// <summary>
        /// Geeft het edit-venster terug voor het opgegeven type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="childCustomXPObject"></param>
        /// <param name="uow"></param>
        /// <param name="master"></param>
        /// <returns></returns>
        public Form GetChildEditor(Type type, ICustomXPObject childCustomXPObject, UnitOfWork uow, ICustomXPObject master)
        {
            Form result = null;
            ISearchController searcher = GetSearchController(SearchControllerClassType(type));
            if (searcher != null)
            {
                try
                {
                    // The base controller returns null. Only overriding controllers supply a form.
                    result = searcher.GetChildEditForm(childCustomXPObject, uow, master);
                }
                catch (Exception ex)
                {
                    Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Const_MessageLog, ex, "SearchControllerCache - GetChildEditor", false);
                }
            }
            return result;
        }

        /// <summary>
        /// Searches the assemblies in this order: executing, calling, entry, then Cytato.Ui and
        /// Cytato.Ui.Immo loaded by name. Only a type's direct base counts. For example, a class
        /// deriving from SearchController&lt;X, XSearch, XForm&gt; matches X, but a class two
        /// levels below it does not. Any type whose direct base has the data class among its
        /// generic arguments qualifies, and the first one found wins.
        /// </summary>
        public Type SearchControllerClassType(Type dataclasstype)
        {
            Type result = null;

            try
            {
                var type = Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(
                    t => t.BaseType != null
                  && t.BaseType.GenericTypeArguments.Any(a => a == dataclasstype));

                // GetCallingAssembly refers to the assembly of whichever method called this one.
                if (type == null)
                    type = Assembly.GetCallingAssembly().GetTypes().FirstOrDefault(
                        t => t.BaseType != null
                             && t.BaseType.GenericTypeArguments.Any(a => a == dataclasstype));
                if (type == null)
                    type = Assembly.GetEntryAssembly().GetTypes().FirstOrDefault(
                        t => t.BaseType != null
                             && t.BaseType.GenericTypeArguments.Any(a => a == dataclasstype))
                        ?? Assembly.Load("Cytato.Ui").GetTypes().FirstOrDefault(
                            t => t.BaseType != null
                                 && t.BaseType.GenericTypeArguments.Any(a => a == dataclasstype))
                        ?? Assembly.Load("Cytato.Ui.Immo").GetTypes().FirstOrDefault(
                            t => t.BaseType != null
                                 && t.BaseType.GenericTypeArguments.Any(a => a == dataclasstype));
                result = type;
            }
            catch (Exception ex)
            {
                // A failed assembly load or type enumeration is written to the console, and null
                // is returned.
                Console.WriteLine(ex);
            }

            return result;
        }

        //events
        public event DataContextCommittedEventHandler DataContextCommitted;
        /// <summary>
        /// The original sender, usually the controller, is passed on rather than this cache.
        /// </summary>
        private void searcher_DataContextCommitted(object sender, DataContextChangeReason reason, int? recID)
		{
			if (DataContextCommitted != null)
			{
				DataContextCommitted(sender, reason, recID);
			}
		}

	}
}
