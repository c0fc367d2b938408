/*
 * Edits a single XPO record in a form that puts save, save-and-close, delete, cancel and print
 * actions both on a footer panel and on a toolbar, and mirrors its tab pages in a docked
 * navigation bar. A caller assigns DataContext through CreateDataContext or SetDataObject before
 * Load. Load then locates the first tab control, hides its headers and subscribes to the data
 * context's events. Shown closes the wait form and builds the navigation groups from the tab
 * pages. Save, Delete and Cancel first raise public events whose CommandCompletedEventArgs.Success
 * can stop the data-context call. Transaction-state changes turn the save controls on and off, and
 * FormClosing rolls back uncommitted changes and records most-recently-used entries.
 */
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Wellevel.Framework.Log;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Cytato.Data.Modules.AUT.Data;
using Cytato.Data.Modules.AUT.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Controls;
using Cytato.Generic.Vertalingen.Literals;
using CustomDrawObjectEventArgs = DevExpress.XtraNavBar.ViewInfo.CustomDrawObjectEventArgs;
using User = Cytato.Data.Settings.User;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TableLayoutPanel = System.Windows.Forms.TableLayoutPanel;
using Cytato.Generic.Helper;

namespace Cytato.Generic.Forms
{
	public partial class FGenericEditForm : FGenericExtraForm
	{
		/// <summary>
		/// Shows the standard wait form unless Global.Data.HideWaitForm is set, and it stays up
		/// until FGenericEditForm_Shown closes it. The icon is taken from the running executable
		/// before the designer builds the controls.
		/// </summary>
		public FGenericEditForm()
		{
			if (!DesignMode)
			{
				if (!Global.Data.HideWaitForm) WaitManager<FWaitForm>.ShowStandard(this);
			}
			Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
			InitializeComponent();
		}

		/// <summary>
		/// The stored type is used by FormClosing to add a most-recently-used entry and by
		/// btnAddToAccessManager_ItemClick as the category name. Forms built with the parameterless
		/// constructor skip the MRU step on close.
		/// </summary>
		public FGenericEditForm(Type type)
			: this()
		{
			_type = type;
		}

		#region properties

		/// <summary>
		/// FunctionButtonClicked sets this to false while a user function runs. During that time
		/// FormClosing cancels any user close that has ClosedByUser set.
		/// </summary>
		public bool CanClose { get; set; } = true;
		/// <summary>
		/// Set by AddToMostRecentUsed so that FormClosing does not add a second MRU entry for the
		/// same record.
		/// </summary>
		public bool CustomAddToMRU;
		/// <summary>
		/// Save, Delete, Cancel and RefreshBasisInformatie dereference this without a null check,
		/// so it must be assigned before those paths run. Load only wires events when it is
		/// present.
		/// </summary>
		public IDataContext DataContext { get; set; }
		public ICustomXPObject MasterCustomXpObject { get; set; }
		public BarStaticItem Header { get; set; }
		public AlertControl GetalertControl => alertControl1;


		public bool ReadOnlyMode { get; set; }

		/// <summary>
		/// Reads as Unchanged when no data context exists, and the setter is ignored in that case.
		/// </summary>
		public TransactionState TransactionState
		{
			get => DataContext?.TransactionState ?? TransactionState.Unchanged;
			set
			{
				if (DataContext != null)
					DataContext.TransactionState = value;
			}
		}

		public bool ClosedByUser { get; set; }

		/// <summary>
		/// The toolbar item's visibility is derived from btnDelete.Visible as read back. In
		/// WinForms that reads false whenever a parent such as ButtonPanel is hidden, so the
		/// toolbar item follows the footer button's effective visibility.
		/// </summary>
		public bool DeleteButtonVisible
		{
			get => btnDelete.Visible;
			set
			{
				btnDelete.Visible = value;
				barDelete.Visibility = btnDelete.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		/// <summary>
		/// Keeps the toolbar delete item's enabled state equal to the footer button's.
		/// </summary>
		public bool DeleteButtonEnabled
		{
			get => btnDelete.Enabled;
			set
			{
				btnDelete.Enabled = value;
				barDelete.Enabled = btnDelete.Enabled;
			}
		}

		/// <summary>
		/// The setter also sets Visible, so disabling the save-without-close button hides it as
		/// well.
		/// </summary>
		public bool SaveButtonNoCloseEnabled
		{
			get => btnSave.Enabled;
			set
			{
				btnSave.Visible = value;
				btnSave.Enabled = value;
			}
		}

		public bool SaveButtonNoCloseVisible
		{
			get => btnSave.Visible;
			set => btnSave.Visible = value;
		}

		/// <summary>
		/// Shows or hides both footer save buttons and both toolbar save items together. The
		/// toolbar state is derived from btnSaveExit.Visible as read back.
		/// </summary>
		public bool SaveButtonVisible
		{
			get => btnSaveExit.Visible;
			set
			{
				btnSaveExit.Visible = value;
				btnSave.Visible = value;
				barSave.Visibility = btnSaveExit.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
				barSaveExit.Visibility = barSave.Visibility;
			}
		}

		/// <summary>
		/// The requested value is narrowed before use. Example: with value true and an AccessRule
		/// whose Write is false, every save control is disabled and the cancel button gets the
		/// close caption. ReadOnlyMode forces false regardless of the rule. btnSave is enabled only
		/// while it is also visible. The getter returns btnSaveExit.Enabled, so it reports the
		/// narrowed value, not the requested one.
		/// </summary>
		public bool SaveButtonEnabled
		{
			get => btnSaveExit.Enabled;
			set
			{
				var b = value;
				if(AccessRule != null)
				{
					b = value && AccessRule.Write;
				}
				if(ReadOnlyMode)
				{
					b = false;
				}
				btnSaveExit.Enabled = b;
				btnSave.Enabled = b && btnSave.Visible;
				barSave.Enabled = b;
				barSaveExit.Enabled = b;
				btnCancel.Text = b ? Resources.FGenericEditForm_FGenericEditForm_KeyDown_Annuleren : Resources.FGenericEditForm_FGenericEditForm_Shown_Sluiten;
			}
		}

		public bool CancelButtonVisible
		{
			get => btnCancel.Visible;
			set
			{
				btnCancel.Visible = value;
				barCancel.Visibility = btnCancel.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public bool CancelButtonEnabled
		{
			get => btnCancel.Enabled;
			set
			{
				btnCancel.Enabled = value;
				barCancel.Enabled = value;
			}
		}

		public bool PrintButtonVisible
		{
			get => btnPrint.Visible;
			set
			{
				btnPrint.Visible = value;
				barPrint.Visibility = btnPrint.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public bool BarPrintButtonEnabled
		{
			get => barPrint.Enabled;
			set => barPrint.Enabled = value;
		}

		public bool RandomButtonVisible
		{
			get => ExtraButton.Visible;
			set => ExtraButton.Visible = value;
		}

		public bool RandomButtonEnabled
		{
			get => ExtraButton.Enabled;
			set => ExtraButton.Enabled = value;
		}

		/// <summary>
		/// Stored separately and combined with the user's ShowEditorFooterButtons setting in
		/// SetButtonPanelVisibility, so the footer appears only when both are true.
		/// </summary>
		public bool ButtonPanelVisible
		{
			get => _buttonPanelVisible;
			set
			{
				_buttonPanelVisible = value;
				SetButtonPanelVisibility();
			}
		}

		/// <summary>
		/// Re-exposes the base class's IsInitializing as a public property.
		/// </summary>
		public new bool IsInitializing => base.IsInitializing;


		public BarManager Manager => barManager1;

		#endregion properties

		#region methodes

		/// <summary>
		/// Returns whether any PrintButtonClicked handler was attached. The Ctrl+P key handling
		/// uses this to decide whether the key is marked handled.
		/// </summary>
		private bool Print()
		{
			if (PrintButtonClicked != null)
			{
				PrintButtonClicked(this);
				return true;
			}
			return false;
		}

		private void Random()
		{
			RandomButtonClicked?.Invoke(this);
		}

		#endregion methodes

		#region Toggles
		/// <summary>
		/// Depth-first search that returns the first control whose exact type is XtraTabControl. It
		/// descends into each child before moving to the next sibling. Because the check compares
		/// GetType directly, subclasses of XtraTabControl are not matched.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl GetTabControl(Control control)
		{
			DevExpress.XtraTab.XtraTabControl result = null;

			//Middels Linq werkt het niet...
			foreach (Control c in control.Controls)
			{

				if (c.GetType() == typeof(DevExpress.XtraTab.XtraTabControl))
				{
					result = c as DevExpress.XtraTab.XtraTabControl;
					break;
				}
				result = GetTabControl(c);
				if (result != null)
					break;
			}

			return result;
		}

		/// <summary>
		/// Builds the Eigenschappen group from the tab pages, one NavBarItem per page with the page
		/// in Tag, so NavBarLinkClicked can select it. Afterwards it hides empty groups and may
		/// clear or hide the dock panel. Exceptions are logged and not rethrown.
		/// </summary>
		private void AutoFillNavBar(DevExpress.XtraTab.XtraTabControl tabcontrol)
		{
			try
			{
				Eigenschappen.NavBar?.BeginUpdate();

				// Example: three pages fill the group; a single page fills it only while btnPrint
				// is enabled; no tab control or zero pages leaves the group empty.
				if (tabcontrol != null && ((tabcontrol.TabPages.Count > 1) ||
					(tabcontrol.TabPages.Count == 1 && btnPrint.Enabled)))
				{
					_xtraTabControl = tabcontrol;
					_xtraTabControl.BeginUpdate();

					if (tabcontrol.Images != null)
					{
						// Uses the tab control's image list so that each page's ImageIndex points
						// into the same list as the navigation items' SmallImageIndex.
						NavBarControl.SmallImages = tabcontrol.Images;
					}

					foreach (DevExpress.XtraTab.XtraTabPage page in tabcontrol.TabPages)
					{
						var item = new NavBarItem()
						{
							Caption = page.Text,
							Tag = page,
							Name = page.Name,
							Enabled = page.PageEnabled,
							Visible = page.PageVisible
						};
						item.LinkClicked += NavBarLinkClicked;
						if (page.ImageIndex != -1)
							item.SmallImageIndex = page.ImageIndex;
						if (page.Image != null)
							item.SmallImage = page.Image;
						Eigenschappen.ItemLinks.Add(item);
					}
					Eigenschappen.SelectedLinkIndex = 0;
					_xtraTabControl.EndUpdate();
				}
				Eigenschappen.Visible = Eigenschappen.ItemLinks.Count > 0;
				// The designer places the hidden nbPrint link in Acties. With only that link, the
				// group shows only while nbPrint is visible; one added function button makes two
				// links and shows it.
				Acties.Visible = Acties.ItemLinks.Count > 1 ||
					(Acties.ItemLinks.Count == 1 && nbPrint.Visible);
				// Clearing the selection keeps an action link from looking active after the form
				// opens.
				if (Acties != null)
					if (Acties.ItemLinks.Any())
						Acties.SelectedLinkIndex = -1;

				// With neither group visible, the docked panels are removed from the dock manager.
				if (!Acties.Visible && !Eigenschappen.Visible)
					dockManager1.Clear();

				// A single property link with no actions offers no navigation, so the side panel
				// is hidden.
				if (Eigenschappen != null)
					if (Eigenschappen.ItemLinks.Count == 1 && !Acties.Visible)
						HideDockpanel();

				// Subscribed here rather than in the designer because the tab control is found at
				// run time; Dispose removes this handler.
				if (_xtraTabControl != null)
					_xtraTabControl.SelectedPageChanged += tabcontrol_SelectedPageChanged;

				Eigenschappen.NavBar?.EndUpdate();
			}
			catch (Exception ex)
			{
				LogHandler.Instance.LogError(LogTypeEnum.Screen, ex, "FGenericEditForm - AutoFillNavBar", false);
			}
		}

		/// <summary>
		/// Skipped in design mode because User.Settings is only read at run time.
		/// </summary>
		private void SetButtonPanelVisibility()
		{
			if (!DesignMode)
				ButtonPanel.Visible = User.Settings.ShowEditorFooterButtons && ButtonPanelVisible;
		}

		/// <summary>
		/// Walks NavBarControl.Items, which holds every item in all groups, starting from the
		/// selected link's item and wrapping around. It returns the first link of the next item
		/// that is enabled, visible and linked. Example: with 4 items and index 3 selected, Down
		/// moves to 4, which is past the end, and wraps to 0. Going up, any index below 1 wraps to
		/// the last item. Returns null when nothing is selected.
		/// </summary>
		private NavBarItemLink GetNextLink(Navigation navigation)
		{
			NavBarItemLink result = null;
			try
			{
				if (NavBarControl.SelectedLink != null)
				{
					var link = NavBarControl.SelectedLink;
					var currentIndex = NavBarControl.Items.IndexOf(link.Item);
					while (result == null)
					{
						if (navigation == Navigation.Down)
						{
							currentIndex++;
							if (currentIndex > NavBarControl.Items.Count - 1)
								currentIndex = 0;
						}
						else
						{
							currentIndex--;
							if (currentIndex < 1)
								currentIndex = NavBarControl.Items.Count - 1;
						}

						var item = NavBarControl.Items[currentIndex];
						if (item.Enabled && item.Visible && item.Links.Count > 0)
							result = item.Links[0];
					}
				}
			}
			catch (Exception ex)
			{
				LogHandler.Instance.LogError(LogTypeEnum.Screen, ex, "FGenericEditForm - GetNextLink", false);
			}
			return result;
		}

		/// <summary>
		/// Returns the shortcut letter of a caption marked with '&amp;', or an empty string.
		/// Example: "Ex&amp;port" splits into "Ex", "p", "ort", which gives "p".
		/// </summary>
		private string GetShortcutString(string caption)
		{
			var result = string.Empty;
			var captionelements = CaptionElements(caption);
			if (captionelements.Count == 3)
				result = captionelements[1];
			return result;
		}

		/// <summary>
		/// Produces three parts (text before, marked letter, rest) only for a caption with exactly
		/// one '&amp;' that is not written as " &amp; ". Any other caption yields just itself. A
		/// caption already used by a property link gets an extra leading entry, so its count is not
		/// three.
		/// </summary>
		private List<string> CaptionElements(string caption)
		{
			var captionelements = new List<string>();
			if (Eigenschappen.ItemLinks.Any(a => a.Item.Caption == caption))
			{
				captionelements.Add(caption);
			}
			if (!caption.Contains(" & "))
			{
				var captionElements = caption.Split('&');
				if (captionElements.Length == 2)
				{
					captionelements.Add(captionElements[0]);
					// An '&' at the very end leaves only the prefix, so the count stays below
					// three and no shortcut is formed.
					if (captionElements[1].Length > 0)
					{
						captionelements.Add(captionElements[1].Substring(0, 1));
						captionelements.Add(captionElements[1].Substring(1, captionElements[1].Length - 1));
					}
				}
				else
					captionelements.Add(caption);
			}
			else
				captionelements.Add(caption);
			return captionelements;
		}

		#endregion Toggles

		#region  toggle methods

		/// <summary>
		/// Loads the record through a new DataContext&lt;T&gt; for the given ID and sets ClsGuid
		/// from T. The context is returned so the caller can use it directly.
		/// </summary>
		public virtual IDataContext CreateDataContext<T>(int? ID) where T : CustomXPObject<T>
		{
			DataContext = new DataContext<T>(ID);
			ClsGuid = typeof(T).ClsGuid();

			return DataContext;
		}

		/// <summary>
		/// Wraps an existing object in a caller-supplied UnitOfWork. The master is marked Dirty and
		/// logged as the parent after each successful Save.
		/// </summary>
		public virtual void SetDataObject<T>(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master) where T : CustomXPObject<T>
		{
			DataContext = new DataContext<T>(customXpObject, uow);
			ClsGuid = typeof(T).ClsGuid();
			MasterCustomXpObject = master;
		}

		/// <summary>
		/// Resets MasterCustomXpObject so a master left over from an earlier call is not marked
		/// Dirty on save.
		/// </summary>
		public virtual void SetDataObject<T>(ICustomXPObject customXpObject) where T : CustomXPObject<T>
		{
			DataContext = new DataContext<T>(customXpObject);
			ClsGuid = typeof(T).ClsGuid();
			MasterCustomXpObject = null;
		}

		/// <summary>
		/// Produces, for example, the caption "Required" and the text "Person, Name : Required".
		/// Virtual so derived forms can format validation alerts differently.
		/// </summary>
		public virtual void SetFormattedErrorMessage(AlertInfo alertInfo, ErrorRecord errorrecord)
		{
			alertInfo.Caption = errorrecord.ErrorMessage;
			alertInfo.Text = errorrecord.ClassName + ", " + errorrecord.FieldName + " : " + errorrecord.ErrorMessage;
		}
		/// <summary>
		/// De use van user defined functions wordt aangekondigd aan het Centraal Formulier op dit point
		/// Het formulier kan deze dan resetten naar 
		/// de toestand voordat er functies gedefinieerd waren... OpnieuW mogelijkheid op selecteren
		/// </summary>
		/// <param name="obj"></param>
		public virtual void HandleUserFunctionCompleted(object obj)
		{
		}
		/// <summary>
		/// Wired by the designer to alertControl1.AlertClick. It does nothing here unless a derived
		/// form overrides it.
		/// </summary>
		public virtual void AlertClick(object sender, AlertClickEventArgs e)
		{
		}

		/// <summary>
		/// Returns the caption it just assigned.
		/// </summary>
		public string BarSaveText(string tekst)
		{
			return barSave.Caption = tekst;
		}

		public string BtnSaveText(string tekst)
		{
			return btnSaveExit.Text = tekst;
		}

		/// <summary>
		/// Reuses the single designer-made ExtraButton rather than creating a new button. Its
		/// clicks raise RandomButtonClicked through btnRandom_Click, and the tag value is stored in
		/// Tag.
		/// </summary>
		public SimpleButton AddButton(string caption, Image image, int tag = 0)
		{
			ExtraButton.Visible = true;
			ExtraButton.Tag = tag;
			ExtraButton.Text = caption;
			ExtraButton.Image = image;
			ExtraButton.Click += btnRandom_Click;
			return ExtraButton;
		}

		/// <summary>
		/// Adds an action link that stores the handler in Tag; FunctionButtonClicked later invokes
		/// it with DataContext. A caption such as "&amp;Kopiëren" registers "K" for Ctrl+K in
		/// FGenericEditForm_KeyUp. When two captions mark the same letter, the first registration
		/// is kept. A null image falls back to the blue star resource.
		/// </summary>
		public NavBarItem AddFunctionButton(string caption, Image image, UserFunctionHandler function)
		{
			Acties.NavBar?.BeginUpdate();
			if (image == null) image = global::Cytato.Generic.Properties.Resources.star_blue;

			var item = new NavBarItem()
			{
				Caption = caption,
				Tag = function,
				SmallImage = image,
				Name = caption
			};

			item.LinkClicked += FunctionButtonClicked;
			var itemlink = Acties.ItemLinks.Add(item);

			var shortcut = GetShortcutString(caption);

			if (!string.IsNullOrEmpty(shortcut))
				if (!_userFunctionShortCuts.ContainsKey(shortcut))
					_userFunctionShortCuts.Add(shortcut, itemlink);

			Acties.SelectedLinkIndex = -1;
			Acties.Visible = true;
			Acties.Expanded = true;
			Acties.NavBar?.EndUpdate();
			return item;
		}

		/// <summary>
		/// Renames the item after creation. The shortcut registered from the caption is unaffected.
		/// </summary>
		public NavBarItem AddFunctionButton(string caption, Image image, UserFunctionHandler function, string name)
		{
			var result = AddFunctionButton(caption, image, function);
			result.Name = name;
			return result;
		}

		/// <summary>
		/// Searches every navigation item, including items made from tab pages, by Name and returns
		/// the first match or null.
		/// </summary>
		public NavBarItem GetFunctionButton(string name)
		{
			NavBarItem result = null;
			for (var i = 0; i < NavBarControl.Items.Count; i++)
			{
				result = NavBarControl.Items[i];
				if (result != null)
					if (result.Name == name)
						break;
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Removes every action link, including the designer's nbPrint link.
		/// </summary>
		public void ClearnbgFunctionaliteiten()
		{
			Acties.ItemLinks.Clear();
		}

		[Obsolete("Public method niet langer gebruiken in afgeleide formulieren --> wordt generiek opgelost in shown ( nog op te lossen in Rentmeester & Syndic )")]

		public void HideDockpanel()
		{
			// Returns early when the panel has already been disposed, for example after the dock
			// manager was cleared.
			if (dockPanel1.IsDisposed)
				return;
			dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			dockPanel1.Enabled = false;
		}
		[Obsolete("Public method niet langer gebruiken in afgeleide formulieren --> wordt generiek opgelost in shown ( nog op te lossen in Rentmeester)")]

		public void ShowDockpanel()
		{
			if (dockPanel1.IsDisposed)
				return;
			dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			dockPanel1.Enabled = true;
		}

		/// <summary>
		/// Keeps each item's original caption the first time it is seen, so repeated calls replace
		/// the count rather than stacking it. Example: "Adressen" with "3" becomes "Adressen (3)",
		/// and a later call with "4" gives "Adressen (4)".
		/// </summary>
		public void SetAantalRecordsEigenschappen(string name, string caption)
		{
			foreach (var itemLink in Eigenschappen.ItemLinks)
			{
				if (itemLink.Item.Name == name)
				{
					if (!_eigenschapCaptions.ContainsKey(name))
						_eigenschapCaptions.Add(name, itemLink.Item.Caption);

					itemLink.Item.Caption = _eigenschapCaptions[name] + " (" + caption + ")";
				}
			}
		}

		/// <summary>
		/// Builds the new caption from the item's Name, not its current caption. Example: Name
		/// "Taken" with "2" gives "Taken (2)".
		/// </summary>
		public void SetAantalRecordsFunctionaliteiten(string name, string caption)
		{
			foreach (var itemLink in Acties.ItemLinks)
			{
				if (itemLink.Item.Name == name)
					itemLink.Item.Caption = itemLink.Item.Name + " (" + caption + ")";
			}
		}

		public void SetLinkFunctionaliteitenDisable(string name)
		{
			foreach (var itemLink in Acties.ItemLinks)
			{
				if (itemLink.Item.Name == name)
				{
					itemLink.Item.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Every alert shown this way uses the first image in imgAlertImages.
		/// </summary>
		public void SetAlertInfo(AlertInfo info)
		{
			info.Image = imgAlertImages.Images[0];
			alertControl1.Show(this, info);
		}

		public virtual void RefreshAantalLabels()
		{
		}

		/// <summary>
		/// Binds the grid before the null check, so a null list clears the grid but leaves the
		/// group's visibility unchanged. More than five rows sets 22 pixels per row, for example 8
		/// rows gives 176. Up to five rows keeps the current height, which the designer sets to
		/// 117.
		/// </summary>
		public void RefreshBasisInformatie()
		{
			gcBasisInformatie.DataSource = DataContext.DataSource.BasisInformatie;

			if (DataContext.DataSource.BasisInformatie == null) return;

			if (DataContext.DataSource.BasisInformatie.Count > 5)
				nbgBasisInfo.GroupClientHeight = DataContext.DataSource.BasisInformatie.Count * 22;
			nbgBasisInfo.Visible = true;

			gvBasisInformatie.BestFitColumns();
		}

		/// <summary>
		/// Skips new and nested records. Setting CustomAddToMRU keeps FormClosing from adding its
		/// own entry.
		/// </summary>
		public void AddToMostRecentUsed(Type type, int id, string caption)
		{
			if (DataContext.DataSource.IsNewRecord || DataContext.DataSource.IsNestedObject) return;
			MostRecentUsed.AddMRU(type.ClsGuid(), id, caption);
			CustomAddToMRU = true;
		}

		/// <summary>
		/// Goes through the button so the same click handler runs as for a mouse click.
		/// </summary>
		public void ButtonSaveClick()
		{
			btnSave.PerformClick();
		}

		public void ButtonSaveExitClick()
		{
			btnSaveExit.PerformClick();
		}

		/// <summary>
		/// Removes the handlers before adding them so repeated calls, for example after replacing
		/// DataContext, never subscribe twice. Dispose removes the same four handlers.
		/// </summary>
		public void SetDataContextEvents()
		{

			DataContext.DataContextCommitted -= DataContext_DataContextCommitted;
			DataContext.ValidationError -= DataContextValidatingError;
			DataContext.TransactionStateChanged -= DataContext_TransactionStateChanged;
			DataContext.SqlExecutionErrorException -= DataContext_SqlExecutionErrorException;

			DataContext.DataContextCommitted += DataContext_DataContextCommitted;
			DataContext.ValidationError += DataContextValidatingError;
			DataContext.TransactionStateChanged += DataContext_TransactionStateChanged;
			DataContext.SqlExecutionErrorException += DataContext_SqlExecutionErrorException;
		}
		#endregion toggle methods

		#region EventHandlers
		/// <summary>
		/// Applies the user's toolbar setting, but hides the delete and print toolbar items
		/// regardless. Delete and save start disabled; DataContext_TransactionStateChanged enables
		/// save once the state turns Dirty. Tab headers are hidden because the navigation bar takes
		/// over page switching.
		/// </summary>
		private void FGenericEditForm_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Toolbars zichtbaarheid
			Knoppenbalk.Visible = User.Settings.ShowEditorToolbar;
			var itemvisibility = User.Settings.ShowEditorToolbar ? BarItemVisibility.Always : BarItemVisibility.Never;
			barCancel.Visibility = itemvisibility;
			barSave.Visibility = itemvisibility;
			barSaveExit.Visibility = itemvisibility;
			barDelete.Visibility = BarItemVisibility.Never;

			barPrint.Visibility = BarItemVisibility.Never;

			btnSaveExit.Text = string.Format(Resources.FGenericEditForm_FGenericEditForm_Load_Bewaren_____0__Sluiten__F3_, Environment.NewLine);
			ExtraButton.Visible = false;

			btnPrint.Visible = false;

			SetButtonPanelVisibility();
			ButtonPanel.Visible = User.Settings.ShowEditorFooterButtons && ButtonPanelVisible;

			// Header points at the right-aligned Feedback item, whose caption
			// FGenericEditForm_Shown sets to the form's text.
			Header = Feedback;

			TabControl = GetTabControl(this);

			if (TabControl != null)
			{
				TabControl.TabStop = false;
				TabControl.ShowTabHeader = DefaultBoolean.False;
			}

			if (DataContext != null)
			{
				try
				{
					RefreshBasisInformatie();

					SetDataContextEvents();

					DeleteButtonEnabled = false;
					SaveButtonEnabled = false;
					CancelButtonEnabled = true;

					if (DesignMode)
					{
						return;
					}
				}
				catch (Exception ex)
				{
					LogHandler.Instance.LogError(LogTypeEnum.Screen, ex, "FGenericEditForm - FGenericEditForm_Load", false);
				}
			}
			else
			{
				DeleteButtonEnabled = false;
				SaveButtonEnabled = false;
			}
		}

		/// <summary>
		/// Tracks the UDocument shown on a page, either exactly that type or a type whose
		/// GetBaseType is UDocument. Moving to any other page disposes its file viewers. Then it
		/// focuses the page's first control: for a SplitterControl, the first child of its first
		/// panel; for a TableLayoutPanel, its first child; otherwise the control itself.
		/// </summary>
		private void tabcontrol_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			var tabControl = e.Page;
			if (tabControl == null)
				return;
			if (tabControl.Controls.Count == 0)
				return;
			if (tabControl.Controls[0].GetType() == typeof(UDocument) ||
				(tabControl.Controls[0].GetType().GetBaseType() == typeof(UDocument)))
			{
				_uDocument = tabControl.Controls[0] as UDocument;
			}
			// UDocument wordt hier gebruikt om eventuele opgeslagen documenten en/of (image)editors buiten beeld
			// te halen, om toe te staan dat deze geopend worden. We kunnen niet meer dan 1 document openen ( en/of editor)
			// tegelijkertijd, vandaar.
			else
			{
				if (_uDocument != null)
				{
					_uDocument.DocumentPreviewer?.DisposeAllFileViewers();
					_uDocument = null;
				}
			}

			if (tabControl.Controls[0].GetType() == typeof(Cytato.Generic.Controls.SplitterControl))
			{
				var split = tabControl.Controls[0] as Cytato.Generic.Controls.SplitterControl;
				if (split == null)
					return;
				var panel = split.Controls[0] as DevExpress.XtraEditors.SplitGroupPanel;
				if (panel?.Controls.Count > 0)
					panel.Controls[0]?.Focus();
			}
			else if (tabControl.Controls[0].GetType() == typeof(TableLayoutPanel))
			{
				var tablelayout = tabControl.Controls[0] as TableLayoutPanel;
				tablelayout?.Controls[0].Focus();
			}
			else
				tabControl.Controls[0].Focus();
		}

		/// <summary>
		/// Runs after Load, so the tab control is already known when the navigation bar is filled.
		/// Validation is switched on only for existing records.
		/// </summary>
		private void FGenericEditForm_Shown(object sender, EventArgs e)
		{
			WaitManager<FWaitForm>.Close();
			Cursor.Current = Cursors.Default;

			if (!DesignMode)
				AutoFillNavBar(TabControl);

			if (DataContext?.DataSource != null)
			{
				if (!DataContext.DataSource.IsNewRecord)
					DataContext.DataSource.ValidationEnabled = true;
				// On first show, a dirty or new record sets _isChanged, and the cancel button gets
				// the close caption.
				if ((DataContext.TransactionState == TransactionState.Dirty ||
					(DataContext.DataSource.IsNewRecord)) && !_isChanged)
				{

					btnCancel.Text = Resources.FGenericEditForm_FGenericEditForm_Shown_Sluiten;
					_isChanged = true;

				}
			}


			Feedback.Caption = Text;

			// In a modal form each UGenericEditControl yielded by Controls.All() is focused in
			// turn, so the last one ends up holding focus.
			if (Modal)
			{
				foreach (Control c in Controls.All())
				{
					if (!(c is UGenericEditControl))
						continue;
					var uc = c as UGenericEditControl;
					uc.Focus();
				}
			}
			Aftershown?.Invoke(this);
		}

		/// <summary>
		/// Only the inner exception's message is shown. Without an inner exception, nothing is
		/// displayed.
		/// </summary>
		private void DataContext_SqlExecutionErrorException(object sender, SqlExecutionErrorException exception)
		{
			if (exception.InnerException != null)
			{
				Wellevel.Framework.UI.MessageBox.ShowOK(exception.InnerException.Message, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Save sets DialogResult to OK on success, and on a modal form that would close it.
		/// Resetting it to None keeps the form open for further editing.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			Save();
			DialogResult = DialogResult.None;
		}

		private void barSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			Save();
			DialogResult = DialogResult.None;
		}

		/// <summary>
		/// Closes only when Save succeeds. Unlike the toolbar version, it also raises
		/// AfterSaveExitButtonClicked.
		/// </summary>
		private void btnSaveExit_Click(object sender, EventArgs e)
		{
			if (!Save())
				return;
			AfterSaveExitButtonClicked?.Invoke(sender, e);
			DialogResult = DialogResult.OK;
			ClosedByUser = true;
			Close();
		}

		private void barSaveExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!Save())
				return;
			DialogResult = DialogResult.OK;
			ClosedByUser = true;
			Close();
		}

		/// <summary>
		/// A successful Delete leaves DialogResult as Ignore for the caller.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (!Delete()) return;
			ClosedByUser = true;
			Close();
		}

		private void barDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!Delete()) return;
			ClosedByUser = true;
			Close();
		}

		/// <summary>
		/// The designer gives this button DialogResult.Cancel and makes it the CancelButton, so
		/// Escape also lands here. Closing runs FormClosing, which rolls back pending changes.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (!IsActive)
				return;
			ClosedByUser = true;
			Close();
		}

		/// <summary>
		/// Unlike the footer button, there is no IsActive check and DialogResult is set explicitly.
		/// </summary>
		private void barCancel_ItemClick(object sender, ItemClickEventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			ClosedByUser = true;
			Close();
		}

		private void barPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			Print();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Print();
		}

		private void nbPrint_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			Print();
		}

		private void btnRandom_Click(object sender, EventArgs e)
		{
			Random();
		}

		/// <summary>
		/// Closes started by this form's own buttons are refused while CanClose is false. A state
		/// of Unchanged or Dirty is rolled back through Cancel, and if it is still Dirty afterwards
		/// the close is aborted. Other states after a successful save set the result to OK. Without
		/// a data source the method returns early and AfterClose is not raised.
		/// </summary>
		private void FGenericEditForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing && !CanClose && ClosedByUser)
			{
				e.Cancel = true;
				return;
			}
			try
			{
				if (DataContext?.DataSource == null)
					return;

				if (TransactionState == TransactionState.Unchanged || TransactionState == TransactionState.Dirty)
				{
					Cancel();
					if (TransactionState == TransactionState.Dirty)
						e.Cancel = true;
				}
				else if (_isChanged)
				{
					DialogResult = DialogResult.OK;
				}

				// An MRU entry is added only for forms built with a type, for saved and non-nested
				// records, and when AddToMostRecentUsed has not already added one.
				if (_type != null && !DataContext.DataSource.IsNewRecord && !DataContext.DataSource.IsNestedObject && !CustomAddToMRU)
				{
					var id = DataContext.DataSource.ID;
					MostRecentUsed.AddMRU(_type.ClsGuid(), id, DataContext.DataSource.Caption);
				}
			}
			catch (Exception ex)
			{
				LogHandler.Instance.LogError(LogTypeEnum.Screen, ex, "FGenericEditForm - FGenericEditForm_FormClosing", false);
			}
			AfterClose?.Invoke(this);
		}

		/// <summary>
		/// CanClose is false while the handler runs, so closing triggered during the handler is
		/// cancelled by FormClosing.
		/// </summary>
		private void FunctionButtonClicked(object sender, NavBarLinkEventArgs e)
		{
			CanClose = false;
			(e.Link.Item.Tag as UserFunctionHandler)?.Invoke(DataContext);
			CanClose = true;
		}

		/// <summary>
		/// Copies the item's enabled and visible state onto its page before selecting it. A Tag
		/// that is not a page selects null.
		/// </summary>
		private void NavBarLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			var item = e.Link.Item;
			if (item == null)
				return;
			var tabPage = item.Tag as DevExpress.XtraTab.XtraTabPage;
			if (tabPage != null)
			{
				tabPage.PageEnabled = item.Enabled;
				tabPage.PageVisible = item.Visible;
			}
			TabControl.SelectedTabPage = tabPage;
		}

		/// <summary>
		/// BeforeSaveButtonClicked can block the save by leaving depargs.Success false. The
		/// new-record flag and the changed-property list are taken before the save so the log entry
		/// describes the pre-save state. _isChanged stays true once any save has succeeded. The log
		/// entry is written whether or not the save succeeded.
		/// </summary>
		protected bool Save()
		{
			var depargs = new CommandCompletedEventArgs();

			BeforeSaveButtonClicked?.Invoke(this, depargs);

			var isNew = DataContext.IsNewRecord;
			var changedpropertylist = DataContext.DataSource.ChangedPropertyList.ToList();

			var success = depargs.Success && DataContext.Save();
			_isChanged |= success;

			DialogResult = success ? DialogResult.OK : DialogResult.None;

			string mastertype = null;
			int? masterid = default(int?);

			if (MasterCustomXpObject != null && success)
			{
				MasterCustomXpObject.TransactionState = TransactionState.Dirty;
				mastertype = MasterCustomXpObject.GetType().ClsGuid();
				masterid = MasterCustomXpObject.ID;
			}

			DataEventLog.CreateLogEntry((int)Cytato.Data.Global.Data.Applicatie, DataContext.DataSource, changedpropertylist, isNew ? DataEventType.Insert : DataEventType.Update, mastertype, masterid);
			RefreshBasisInformatie();
			RefreshAantalLabels();
			AfterSaveButtonClicked?.Invoke(this, success, depargs);
			return success;
		}

		/// <summary>
		/// DeleteButtonClicked must leave Success true for the delete to run. Success sets Ignore
		/// rather than OK, so callers can tell a delete apart from a save.
		/// </summary>
		protected bool Delete()
		{
			var depargs = new CommandCompletedEventArgs();

			DeleteButtonClicked?.Invoke(this, depargs);

			var success = depargs.Success && DataContext.Delete(true);

			DialogResult = success ? DialogResult.Ignore : DialogResult.None;

			return success;
		}

		/// <summary>
		/// DialogResult is set before handlers run so CancelButtonClicked subscribers see Cancel.
		/// Callers check DataContext.DataSource first, since DataContext is used here without a
		/// null check.
		/// </summary>
		protected void Cancel()
		{
			DialogResult = DialogResult.Cancel;

			CancelButtonClicked?.Invoke(this);

			DataContext.Cancel();
		}

		/// <summary>
		/// The reverse of NavBarLinkClicked: copies each page's visibility and enabled state onto
		/// its navigation item. Call this after changing pages in code.
		/// </summary>
		protected void UpdateNavbarItems()
		{
			NavBarControl.BeginUpdate();
			foreach (var item in Eigenschappen.ItemLinks)
			{
				var tabPage = item.Item.Tag as DevExpress.XtraTab.XtraTabPage;
				if (tabPage != null)
				{
					item.Visible = tabPage.PageVisible;
					item.Item.Visible = tabPage.PageVisible;
					item.Item.Enabled = tabPage.PageEnabled;
				}
			}
			NavBarControl.EndUpdate();
			NavBarControl.Refresh();
		}

		/// <summary>
		/// Shows one alert per error record, with the record kept in the alert's Tag.
		/// </summary>
		private void DataContextValidatingError(object sender, List<ErrorRecord> errorrecords)
		{
			foreach (var er in errorrecords)
			{
				var info = new AlertInfo("", "") { Tag = er };
				SetFormattedErrorMessage(info, er);
				info.Image = imgAlertImages.Images[0];
				alertControl1.Show(this, info);
			}
		}

		private void DataContext_DataContextCommitted(object sender, DataContextChangeReason reason, int? recID)
		{
			DataContextCommitted?.Invoke(sender, reason, recID);
		}

		/// <summary>
		/// Save is offered exactly when the state is Dirty. The setter still applies AccessRule and
		/// ReadOnlyMode.
		/// </summary>
		private void DataContext_TransactionStateChanged(object sender, TransactionState transactionstate)
		{
			SaveButtonEnabled = transactionstate == TransactionState.Dirty;

			TransactionStateChanged?.Invoke(this, transactionstate);
		}

		private void alertControl1_ButtonClick(object sender, AlertButtonClickEventArgs e)
		{
			AlertButtonClicked?.Invoke(sender, e);
		}

		/// <summary>
		/// KeyPreview is on, so the form sees these keys before the focused control. _args is new
		/// for each key press, and F2/F3 subscribers to KeyDownPressed can block saving by leaving
		/// Success false. Arrow keys test the Control flag with HasFlag, so Ctrl+Shift+Down also
		/// navigates. Ctrl+P and Ctrl+Home/Ctrl+W require Control alone.
		/// </summary>
		private void FGenericEditForm_KeyDown(object sender, KeyEventArgs e)
		{
			_controlKeyPressed = ModifierKeys.HasFlag(Keys.Control);
			_args = new CommandCompletedEventArgs();

			switch (e.KeyCode)
			{
				// Links met Control + Pijl Omlaag of Pijl Omhoog 
				//rechts met opdrachtknop
				case Keys.Down:
					if (_controlKeyPressed)
					{
						NavBarControl.SelectedLink = GetNextLink(Navigation.Down);
						e.Handled = true;
					}
					break;

				case Keys.Up:
					if (_controlKeyPressed)
					{
						NavBarControl.SelectedLink = GetNextLink(Navigation.Up);
						e.Handled = true;
					}
					break;

				case Keys.Return:
					if (_controlKeyPressed)
					{
						if (NavBarControl.SelectedLink != null)
						{
							NavBarControl.SelectedLink.PerformClick();
							e.Handled = true;
						}
					}
					break;

				// F2 saves without closing, but only when both save buttons are visible and
				// enabled.
				case Keys.F2:
					KeyDownPressed?.Invoke(sender, e, _args);
					if (_args.Success)
					{
						if (SaveButtonVisible && SaveButtonEnabled && SaveButtonNoCloseEnabled)
						{
							Save();
							DialogResult = DialogResult.None;
						}
					}
					break;

				case Keys.F3:
					KeyDownPressed?.Invoke(sender, e, _args);
					if (_args.Success)
					{
						if (SaveButtonVisible && SaveButtonEnabled)
						{
							ButtonSaveExitClick();
							e.Handled = true;
						}
					}
					break;

				case Keys.F4:
					Print();
					break;

				// F5 rolls back, then closes only when the state is no longer Dirty and the form
				// is active.
				case Keys.F5:
					if (CancelButtonVisible && CancelButtonEnabled)
					{
						if (DataContext?.DataSource != null)
						{
							Cancel();
						}
						if (TransactionState != TransactionState.Dirty)
						{
							if (IsActive)
							{
								ClosedByUser = true;
								Close();
								e.Handled = true;
							}
						}
					}
					break;

				case Keys.P:
					if (ModifierKeys == Keys.Control)
						e.Handled = Print();
					break;

				case Keys.Home:
				case Keys.W:
					if (ModifierKeys == Keys.Control)
					{
						Left = 0;
						Top = 0;
						BringToFront();
					}
					break;

				// The first other key pressed while the record is Dirty switches the cancel button
				// to the cancel caption.
				default:
					if (DataContext?.DataSource != null)
						if (DataContext.TransactionState == TransactionState.Dirty && !_isChanged)
						{
							btnCancel.Text = Resources.FGenericEditForm_FGenericEditForm_KeyDown_Annuleren;
							_isChanged = true;
						}
					break;
			}
		}

		/// <summary>
		/// A right-click on a link remembers that link in the menu item's Tag and opens the
		/// access-control popup at the cursor.
		/// </summary>
		private void navBarControl1_MouseDown(object sender, MouseEventArgs e)
		{
			var hit = NavBarControl.CalcHitInfo(e.Location);
			if (!hit.InLink || e.Button != MouseButtons.Right) return;
			btnAddToAccessManager.Tag = hit.Link;
			popAccessControle.ShowPopup(NavBarControl.PointToScreen(e.Location));
		}

		/// <summary>
		/// Registers the clicked link as a button Secureable, using the form type's name as
		/// category and the link caption as Guid. Nothing is written if one already exists. It uses
		/// its own UnitOfWork, committed here, and errors are logged.
		/// </summary>
		private void btnAddToAccessManager_ItemClick(object sender, ItemClickEventArgs e)
		{
			var clickedLink = btnAddToAccessManager.Tag as NavBarItemLink;
			if (clickedLink == null) return;
			try
			{
				using (var uow = new UnitOfWork())
				{
					var category = _type.Name;
					var guid = clickedLink.Caption;
					var friendlyName = string.Format(Resources.FGenericEditForm_btnAddToAccessManager_ItemClick___0___op___1__, clickedLink.Caption, _type.Name);
					var secureable = Secureable.GetSecureable(ObjectType.Knop, category, guid, uow);
					if (secureable != null) return;
					secureable = new Secureable(uow)
					{
						Category = category,
						Guid = guid,
						FriendlyName = friendlyName,
						FriendlyDescription = "Action Button",
						ObjectType = ObjectType.Knop
					};
					secureable.Save();
					uow.CommitChanges();
				}
			}
			catch (Exception ex)
			{
				LogHandler.Instance.LogError(LogTypeEnum.Screen, ex, "FGenericEditForm - btnAddToAccessManager_ItemClick", false);
			}
		}

		/// <summary>
		/// Only captions that split into three parts are drawn here; others fall through to default
		/// drawing. Prefix, underlined letter and remainder are each measured with a 2500-pixel
		/// width limit and drawn side by side, shifted down by half the full caption height.
		/// Disabled links use dim gray text and the grey star image. Setting e.Handled suppresses
		/// the default drawing.
		/// </summary>
		private void navBarControl1_CustomDrawLink(object sender, CustomDrawNavBarElementEventArgs e)
		{
			var textelements = CaptionElements(e.Caption);
			if (textelements.Count != 3)
				return;

			var info = e.ObjectInfo as NavLinkInfoArgs;
			if (info == null) return;
			var captionRect = info.RealCaptionRectangle;
			var underlinedFont = new Font(e.Appearance.Font, FontStyle.Underline);
			var stringFormat = new StringFormat(StringFormatFlags.MeasureTrailingSpaces);
			var brush = new SolidBrush(e.Appearance.ForeColor);
			if (!info.Link.Enabled)
				brush = new SolidBrush(Color.DimGray);
			var fullsize = e.Cache.CalcTextSize(e.Caption, e.Appearance.Font, stringFormat, 2500);
			var emptysize = e.Cache.CalcTextSize(textelements[0], e.Appearance.Font, stringFormat, 2500);
			var underlinedsize = e.Cache.CalcTextSize(textelements[1], e.Appearance.Font, stringFormat, 2500);
			var rightsize = e.Cache.CalcTextSize(textelements[2], e.Appearance.Font, stringFormat, 2500);

			captionRect.Offset(0, (int)fullsize.Height / 2);

			//normal text (voor de keycode)
			var normalrect = new Rectangle(captionRect.Left, captionRect.Top, (int)emptysize.Width, (int)emptysize.Height);
			e.Appearance.DrawString(e.Cache, textelements[0], normalrect, brush);

			//sneltoets
			captionRect.Offset((int)emptysize.Width, 0);
			var underlinedrect = new Rectangle(captionRect.Left, captionRect.Top, (int)underlinedsize.Width, (int)underlinedsize.Height);
			e.Cache.DrawString(textelements[1], underlinedFont, brush, underlinedrect, stringFormat);

			//overige tekst (na de keycode)
			captionRect.Offset((int)underlinedsize.Width, 0);
			var rightrect = new Rectangle(captionRect.Left, captionRect.Top, (int)rightsize.Width, (int)rightsize.Height);
			e.Appearance.DrawString(e.Cache, textelements[2], rightrect, brush);

			var imagerect = info.ImageRectangle;
			// Centres the image inside the link's image rectangle.
			imagerect.X += (imagerect.Width - e.Image.Width) / 2;
			imagerect.Y += (imagerect.Height - e.Image.Height) / 2;
			imagerect.Size = e.Image.Size;
			if (e.Image != null && info.Link.Enabled)
				e.Graphics.DrawImage(e.Image, imagerect);
			else
				e.Graphics.DrawImage(imgBasic.Images[5], imagerect);//grey star
			e.Handled = true;
		}

		/// <summary>
		/// Acts only when Control was held at KeyDown. The key's name, for example "K", is compared
		/// case-insensitively with the registered letters, and an enabled, visible match is
		/// clicked.
		/// </summary>
		private void FGenericEditForm_KeyUp(object sender, KeyEventArgs e)
		{
			if (!_controlKeyPressed) return;
			var keypressed = e.KeyCode.ToString();
			var shortcut = _userFunctionShortCuts.FirstOrDefault(s => s.Key.ToUpper() == keypressed.ToUpper());
			if (shortcut.Value == null) return;
			var link = shortcut.Value;
			if (link != null)
				if (link.Enabled && link.Visible)
					link.PerformClick();
			e.Handled = true;
		}
		#endregion EventHandlers

		#region Eventsdefinition
		/// <summary>
		/// Original captions of property links keyed by item name, used by
		/// SetAantalRecordsEigenschappen.
		/// </summary>
		private readonly Dictionary<string, string> _eigenschapCaptions = new Dictionary<string, string>();
		/// <summary>
		/// Shortcut letter to action link, filled by AddFunctionButton and read on KeyUp.
		/// </summary>
		private readonly Dictionary<string, NavBarItemLink> _userFunctionShortCuts = new Dictionary<string, NavBarItemLink>();
		/// <summary>
		/// Replaced on every KeyDown so a previous key's outcome does not carry over.
		/// </summary>
		private CommandCompletedEventArgs _args = new CommandCompletedEventArgs();

		/// <summary>
		/// Success on the supplied args controls whether Save calls DataContext.Save.
		/// </summary>
		public event SaveClickedEventHandler BeforeSaveButtonClicked;
		public event AfterSaveClickedEventHandler AfterSaveButtonClicked;
		public event AfterSaveExitClickedEventHandler AfterSaveExitButtonClicked;
		public event CancelClickedEventHandler CancelButtonClicked;
		public event DeleteClickedEventHandler DeleteButtonClicked;
		public event PrintClickedEventHandler PrintButtonClicked;
		public event RandomClickedEventHandler RandomButtonClicked;
		public event DataContextCommittedEventHandler DataContextCommitted;
		public event AlertButtonClickedEventHandler AlertButtonClicked;
		public event KeyDownEventHandler KeyDownPressed;
		public event TransactionStateChangedEventHandler TransactionStateChanged;
		public event AfterCloseEventHandler AfterClose;
		public event AfterShownEventHandler Aftershown;
		#endregion Eventsdefinition

		#region eventdefinitions
		/// <summary>
		/// Defaults to true so the footer's visibility depends only on the user setting until a
		/// caller changes it.
		/// </summary>
		private bool _buttonPanelVisible = true;

		/// <summary>
		/// Direction for GetNextLink: Up and Down match Ctrl+Up and Ctrl+Down.
		/// </summary>
		private enum Navigation
		{
			Up,
			Down
		}
		#endregion eventdefinitions
	}
}
