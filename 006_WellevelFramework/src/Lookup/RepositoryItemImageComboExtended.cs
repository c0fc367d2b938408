/*
 * Fills an image combo box from the static GetLookupList method of a given type. Each item shows
 * the object's Caption, stores its ID as the value, and, when the object has a Color property,
 * gets a small circle image in that colour. Bind does all the loading and creates its own
 * UnitOfWork, which GetSelectedObject later uses to turn the edit value back into an object. Most
 * members required by the shared interface have empty bodies or return fixed values here.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;

using ColorExtensions = Wellevel.Framework.Extensions.ColorExtensions;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Wellevel.Framework.Lookup
{
    public class RepositoryItemImageComboExtended : RepositoryItemImageComboBox, IRepositoryItemExtendedBase
    {
        /// <summary>
        /// Becomes the combo's SmallImages in Bind, so an item's ImageIndex points into this
        /// collection.
        /// </summary>
        private readonly ImageCollection _imageCollection = new ImageCollection();

        private string _displayFieldNames;
        private CriteriaOperator _filterCriteria;
        private UnitOfWork _uow;

        #region Properties

        public XtraUserControl HostingUserControl { get; set; }

        public Type HostingType { get; set; }

        public PropertyInfo Property { get; set; }

        public UnitOfWork UOW { get; set; }

        public Type Type { get; private set; }

        public int RecordCount { get; set; }

        public string ForeigKeyFieldName { get; set; }

        public string CustomDisplayText { get; set; }

        public LookupControlTypeAttribute LookupControlTypeAttribute =>
            this.Property.GetCustomAttribute<LookupControlTypeAttribute>();

        public ICustomXPObject SelectedObject { get; set; }

        public ICustomXPObject FirstObjectInLookupList { get; set; }

        public CriteriaOperator FilterCriteria { get { return _filterCriteria; } set { _filterCriteria = value; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Loads the items at construction; the parameterless constructor leaves Type null until
        /// Bind is called.
        /// </summary>
        public RepositoryItemImageComboExtended(Type T)
        {
            this.Bind(T);
        }

        public RepositoryItemImageComboExtended()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Calls type.GetMethod("GetLookupList") statically with the UnitOfWork, the display field
        /// names and the filter. On failure the stack trace is shown and null is returned.
        /// </summary>
        private ICollection GetLookupList(Type type, UnitOfWork uow, string fieldnames, CriteriaOperator filter)
        {
            ICollection lookupList = null;

            try
            {
                object[] parms = {uow, fieldnames, filter};

                MethodInfo mi_getLookupList = type.GetMethod("GetLookupList",
                    BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy |
                    BindingFlags.InvokeMethod);

                lookupList = (ICollection) mi_getLookupList.Invoke(null, parms);
            }
            catch (Exception exception)
            {
                MessageBox.ShowOK(exception.StackTrace, MessageBoxIcon.Exclamation);
            }

            return lookupList;
        }

        /// <summary>
        /// Builds the item list once. Any failure, including a null list that makes the ArrayList
        /// constructor throw, ends binding and is shown in a message box.
        /// </summary>
        public void Bind(Type type)
        {
            try
            {
                this.Type = type;

                // This UnitOfWork is separate from the public UOW property; GetSelectedObject
                // resolves keys through this one.
                _uow = new UnitOfWork();

                LookupFieldInfo lookupFieldInfo = new LookupFieldInfo(type);

                _displayFieldNames = lookupFieldInfo.FieldNamesString;

                this.Name = string.Format("lu_{0}_{1}", type.Name, Guid.NewGuid());

                this.SmallImages = _imageCollection;
                this._imageCollection.ImageSize = new Size(12, 12);

                ArrayList lookupList = new ArrayList(GetLookupList(type, _uow, _displayFieldNames, null));

                this.Items.Clear();

                for (int i = 0; i < lookupList.Count; i++)
                {
                    // Rows that aren't ViewRecords, or whose object isn't an ICustomXPObject, are
                    // skipped and get no item.
                    ViewRecord viewRecord = lookupList[i] as ViewRecord;

                    ICustomXPObject customXpObject = viewRecord?.GetObject() as ICustomXPObject;

                    if (customXpObject != null)
                    {
                        // An image index of -1 means no image until a colour image is attached
                        // below.
                        ImageComboBoxItem item = new ImageComboBoxItem(customXpObject.Caption, customXpObject.ID, -1);
                        this.Items.Add(item);

                        object o = customXpObject.GetProperty("Color");

                        if (o != null)
                        {
                            Color color = (Color) o;

                            Brush brush = null;

                            object objBrush = customXpObject.GetProperty("Brush");

                            // An optional Brush property overrides the solid colour fill; a
                            // non-Brush value is treated as absent.
                            if (objBrush != null) brush = objBrush as Brush;

                            Image image = GetImage(color, brush);

                            int imagepos = _imageCollection.Images.Add(image);
                            // Each image is tagged with the object's ID as a string, matching it
                            // to its item.
                            _imageCollection.Images[imagepos].Tag = customXpObject.ID.ToString();
                            item.ImageIndex = imagepos;

                        }
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Returns null unless the sender is a BaseEdit. Otherwise its EditValue is used as the key
        /// in the UnitOfWork created by Bind, so Bind must have run first.
        /// </summary>
        public ICustomXPObject GetSelectedObject(object sender)
        {
            if (sender is BaseEdit lookUpEdit)
            {
                var keyValue = lookUpEdit.EditValue;

                return _uow.GetObjectByKey(Type, keyValue) as ICustomXPObject;
            }
            else
                return null;
        }

        /// <summary>
        /// Draws a 12×12 filled circle with a border in a darker shade of the colour. The caller
        /// owns the returned bitmap.
        /// </summary>
        public static Image GetImage(Color color, Brush brush)
        {
            Bitmap image = new Bitmap(12, 12);

            // The brush is disposed only when it was created here, never when the caller passed
            // one in.
            bool ownsBrush = brush == null;
            if (ownsBrush) brush = new SolidBrush(color);

            Color colorBorder = color.Dark();

            try
            {
                using (Graphics graphics = Graphics.FromImage(image))
                using (Pen pen = new Pen(colorBorder, 1.0f))
                {
                    // Width and height minus one keep the right and bottom edge of the outline
                    // inside the 12-pixel bitmap.
                    graphics.FillEllipse(brush, 0, 0, image.Width - 1, image.Height - 1);
                    graphics.DrawEllipse(pen, 0, 0, image.Width - 1, image.Height - 1);
                }
            }
            finally
            {
                if (ownsBrush) brush.Dispose();
            }

            return image;
        }

        public void LoadLookupList()
        {
        }

        public void LoadLookupList(Expression filter)
        {

        }

        public void LoadLookupList(CriteriaOperator filter)
        {

        }

        public void LoadLookupList(ICollection lookuplist)
        {

        }

        public void SortLookupList(SortingCollection sorting)
        {

        }

        public void ReloadLookupList()
        {

        }

        public void SortOrderLookupList(string columnName, DevExpress.Data.ColumnSortOrder columnSortOrder)
        {

        }

        /// <summary>
        /// Always returns false; no items are checked.
        /// </summary>
        public bool IsInLookupList(ICustomXPObject customXpObject)
        {
            return false;
        }

        #endregion

        #region Events

        public event EditButtonClickedEventHandler EditButtonClicked;
        public event DeleteButtonClickedEventHandler DeleteButtonClicked;
        public event BeforeShowPopupEventHandler BeforeShowPopup;
        public event AfterShowPopupEventHandler AfterShowPopup;
        public event EditValueChangedEventHandler EditValueChanged;
        public event FilteredEventHandler Filtered;
        public event KeydownEventHandler Keydown;
        public event RetrievingFilterExpressionEventHandler RetrievingFilterExpression;
        public event RetrievingFilterCriteriaOperatorEventHandler RetrievingFilterCriteriaOperator;
        public event RetrievingLookupListEventHandler RetrievingLookupList;
        public event ViewCustomColumnDisplayTextEventHandler ViewCustomColumnDisplayText;

        #endregion
    }
}
