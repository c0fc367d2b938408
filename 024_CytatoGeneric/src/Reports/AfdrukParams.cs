/*
 * Base of the print parameter objects of the reports (Cytato.Reports *AfdrukParams): a non-persistent
 * XPO object that FAfdrukParams<T> edits in a UGenericEditControl. The hooks are called by that form;
 * PrintReport hands the object to the report found for its Guid (the report class takes it as its
 * constructor argument). The values the user saves are kept per user in UserSetting, one row per
 * edited property, grouped by the class name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Generic.Controls;

namespace Cytato.Generic.Reports
{
    [NonPersistent]
    public abstract class AfdrukParams<T> : CustomXPObject<T> where T : AfdrukParams<T>
    {
        /// <summary>Each parameter object works in its own unit of work (the edit form's data context).</summary>
        protected AfdrukParams() : base(new UnitOfWork())
        {
        }

        /// <summary>Caption of the parameter form.</summary>
        public virtual string RapportTitle => GetType().Name;

        public RapportID RapportID { get; set; }

        /// <summary>Set by the report parameter classes; kept as they give it.</summary>
        public bool GetGlobal { get; set; } = true;

        /// <summary>The report guid (RapportGuid.Guid) the parameters print: the class's ClsGuid.</summary>
        public virtual Guid Guid
        {
            get
            {
                var attribute = GetType().GetCustomAttributes(typeof(ClsGuidAttribute), true).OfType<ClsGuidAttribute>().FirstOrDefault();
                return string.IsNullOrEmpty(attribute?.Guid) ? Guid.Empty : new Guid(attribute.Guid);
            }
        }

        /// <summary>Last chance to check or complete the values; false stops the printing.</summary>
        public virtual bool BeforePrint(object sender) => true;

        public virtual void Load(object sender)
        {
        }

        public virtual void CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        public virtual void EditValueCleared(object sender, EditorRow row)
        {
        }

        public virtual void LookupEditCreated(IRepositoryItemExtendedBase sender)
        {
        }

        public virtual void LookupSelectionChanged(IRepositoryItemExtendedBase sender)
        {
        }

        public virtual void CustomRecordCellEditForEditing(object sender, GetCustomRowCellEditEventArgs e)
        {
        }

        /// <summary>Prints (or previews, as the report is set up) the report of Guid with these parameters.</summary>
        public bool PrintReport(bool dialog, UGenericEditControl editControl)
        {
            if (!BeforePrint(editControl))
                return false;

            ReportHandler.Instance.HandleReport(RapportTitle, Guid, new object[] { this }, null, true, dialog);
            return true;
        }

        public void LoadSettings()
        {
            using (var uow = new UnitOfWork())
            {
                foreach (var property in SettingProperties())
                {
                    var value = UserSetting.GetValue(uow, GetType().Name, property.Name, null);
                    if (value == null)
                        continue;
                    try
                    {
                        property.SetValue(this, typeof(ICustomXPObject).IsAssignableFrom(property.PropertyType)
                            ? Session.GetObjectByKey(property.PropertyType, int.Parse(value, CultureInfo.InvariantCulture))
                            : TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value));
                    }
                    catch (Exception)
                    {
                        // A value that no longer fits the property keeps the default.
                    }
                }
            }
        }

        public void SaveSettings()
        {
            using (var uow = new UnitOfWork())
            {
                foreach (var property in SettingProperties())
                {
                    var value = property.GetValue(this);
                    var text = value is ICustomXPObject record
                        ? record.ID.ToString(CultureInfo.InvariantCulture)
                        : value == null ? null : TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(value);
                    UserSetting.SetValue(uow, GetType().Name, property.Name, text);
                }
            }
        }

        // The values the form edits: the writable properties with an edit category.
        private PropertyInfo[] SettingProperties()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.IsDefined(typeof(EditCategoryAttribute), true) &&
                            (typeof(ICustomXPObject).IsAssignableFrom(p.PropertyType) ||
                             TypeDescriptor.GetConverter(p.PropertyType).CanConvertFrom(typeof(string))))
                .ToArray();
        }
    }
}
