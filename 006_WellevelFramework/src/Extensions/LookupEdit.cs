/*
 * Fills DevExpress lookup editors from XPO persistent classes or from enums, and reads or sets
 * their selection. For database types, a public static GetLookupList method is found on the type
 * by reflection. It is invoked with the unit of work, the field names from LookupFieldInfo and a
 * filter, and the returned collection is bound with ID as the value member. Enum types are bound
 * to EnumRecord entries or directly to Enum.GetValues. Failures are logged or shown in a message
 * box rather than thrown to the caller.
 */
namespace Wellevel.Framework.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using Framework.Lookup;
    using Logging;
    using Logging.Enums;

    public static class LookupEdit
    {
        /// <summary>
        /// Exceptions from reflection or from the invoked method are logged, and the method returns
        /// null, which the calling Bind then assigns as the data source.
        /// </summary>
        private static ICollection GetLookupList(Type type, UnitOfWork uow, string fieldnames, CriteriaOperator filter)
        {
            ICollection list = null;
            try
            {
                object[] param = new object[] { uow, fieldnames, filter };
                // FlattenHierarchy lets a static GetLookupList declared on a base class be found
                // through the derived type.
                MethodInfo method = type.GetMethod("GetLookupList", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.FlattenHierarchy | BindingFlags.Public);
                list = (ICollection)method.Invoke(null, param);
            }
            catch (Exception e)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.error, e, "GALDALIA Framework -> LookupEdit", false);
            }

            return list;
        }
      
        public static object GetKeyValue(this RepositoryItemSearchLookUpEdit rep, int index)
        {
            object Key = null;
            // Reads the non-public controller field of RepositoryItemGridLookUpEditBase by
            // reflection. If the field is not found or is not a ServerModeDataController, Key
            // stays null.
            FieldInfo fi = typeof(RepositoryItemGridLookUpEditBase).GetField("controller", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fi != null)
            {
                DevExpress.Data.ServerModeDataController dc = fi.GetValue(rep) as DevExpress.Data.ServerModeDataController;
                if (dc != null)
                    Key = dc.GetValueEx(index, rep.ValueMember);
            }
            return Key;
        }

        public static void Bind(this LookUpEdit lookupedit, Type type, UnitOfWork uow, CriteriaOperator filter)
        {
            // LookupFieldInfo supplies the field list string that is passed on to the type's
            // GetLookupList.
            var lfi = new LookupFieldInfo(type);
            var fieldnames = lfi.FieldNamesString;
            var list = GetLookupList(type,uow,fieldnames,filter);
            lookupedit.Bind(type, list);
        }

        public static void Bind(this LookUpEdit lookupedit, Type type, ICollection list)
        {
            try
            {
                // Only types whose direct base is not System.Enum take the data-class branch.
                // Enums, and any type with no base type, go to the enum branch.
                if (type.BaseType != null && type.BaseType.FullName != "System.Enum")
                {
                    // Each bind gives the editor a unique name, such as lu_Customer_ followed by a
                    // new Guid.
                    lookupedit.Name = string.Format("lu_{0}_{1}", type.Name, Guid.NewGuid());

                    // Columns and members are set up only when no data source is bound yet. A
                    // later bind keeps the existing columns and only swaps the list.
                    if (lookupedit.Properties.DataSource == null)
                    {
                        lookupedit.Properties.Columns.Clear();
                        lookupedit.Properties.Columns.Add(new LookUpColumnInfo("ID", "ID", 0));
                        lookupedit.Properties.Columns.Add(new LookUpColumnInfo("DisplayField", "DisplayField", 0));
                        // ID stays the value member but is hidden, so only DisplayField appears in
                        // the dropdown.
                        lookupedit.Properties.Columns[0].Visible = false;
                        lookupedit.Properties.DisplayMember = "DisplayField";
                        lookupedit.Properties.ValueMember = "ID";
                        lookupedit.Properties.NullText = "maak uw keuze";
                        lookupedit.Properties.ShowHeader = false;
                    }

                    lookupedit.Properties.DataSource = list;
                }
                else
                {
                    lookupedit.Properties.ShowHeader = false;

                    IList<EnumRecord> enumList = new List<EnumRecord>();
                    foreach (var item in System.Enum.GetValues(type))
                    {
                        if (item != null)
                        {
                            var description = string.Empty;
                            // Each enum value's field is looked up by name to read its
                            // DescriptionAttribute. Values without that attribute get an empty
                            // description.
                            var fi = item.GetType().GetField(item.ToString());
                            foreach (var attribute in Attribute.GetCustomAttributes(fi))
                            {
                                if (attribute.GetType() == typeof(System.ComponentModel.DescriptionAttribute))
                                    description = ((System.ComponentModel.DescriptionAttribute)attribute).Description;
                            }

                            var rec = new EnumRecord { Enum = (System.Enum)item, Omschrijving = description };
                            enumList.Add(rec);
                            // DisplayMember is set to Enum, so the dropdown shows the enum value
                            // itself and not the text stored in Omschrijving. ValueMember is left
                            // as it was.
                            lookupedit.Properties.DisplayMember = "Enum";
                        }
                    }
                    lookupedit.Properties.DataSource = enumList;
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.error, ex, "GALDALIA Framework -> LookupEdit", false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        public static void Bind(this LookUpEdit lookupedit, Type type, ICollection list, string displayfieldName)
        {
            try
            {
                // Unlike the two-argument overload, this one clears and rebuilds the columns on
                // every call. It uses displayfieldName as both the visible column and the
                // DisplayMember.
                lookupedit.Properties.DataSource = null;

                if (type.BaseType != null && type.BaseType.FullName != "System.Enum")
                {
                    lookupedit.Name = string.Format("lu_{0}_{1}", type.Name, Guid.NewGuid());
                    lookupedit.Properties.Columns.Clear();
                    lookupedit.Properties.Columns.Add(new LookUpColumnInfo("ID", "ID", 0));
                    lookupedit.Properties.Columns.Add(new LookUpColumnInfo(displayfieldName, displayfieldName, 0));
                    lookupedit.Properties.Columns[0].Visible = false;
                    lookupedit.Properties.DisplayMember = displayfieldName;
                    lookupedit.Properties.ValueMember = "ID";
                    lookupedit.Properties.NullText = "maak uw keuze";
                    lookupedit.Properties.ShowHeader = false;

                    lookupedit.Properties.DataSource = list;
                }
                else
                {
                    lookupedit.Properties.ShowHeader = false;
                    // Enum values are bound here directly, without descriptions. Errors in this
                    // overload are shown in a message box but not logged.
                    lookupedit.Properties.DataSource = System.Enum.GetValues(type);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public static void UnBind(this LookUpEdit lookupedit)
        {
            try
            {
                lookupedit.Properties.DataSource = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public static object GetSelectedObject(this LookUpEdit lookupedit, Type type, UnitOfWork uow)
        {
            // The editor's current EditValue is used as the key to load the object from the unit
            // of work, so it must hold the selected row's ID.
            return uow.GetObjectByKey(type, lookupedit.EditValue);
        }

        public static int SelectFirstItem(this LookUpEdit lookupedit)
        {
            int id = -1;
            try
            {
                if (lookupedit.Properties.DataSource != null)
                {
                    // Only a data source whose exact type is List<LookupRecord> or XPView is
                    // handled. Any other data source leaves the selection unchanged and returns
                    // -1.
                    if (lookupedit.Properties.DataSource.GetType() == typeof(List<LookupRecord>))
                    {
                        var looukplist = lookupedit.Properties.DataSource as List<LookupRecord>;
                        if (looukplist != null && looukplist.Count > 0)
                        {
                            lookupedit.EditValue = looukplist[0].ID;
                            id = looukplist[0].ID;
                        }
                    }
                    else
                    {
                        //bind with xpview
                        if (lookupedit.Properties.DataSource.GetType() == typeof(XPView))
                        {
                            var view = lookupedit.Properties.DataSource as XPView;
                            var viewrec = view[0];
                            // The ID is read back through GetColumnValue, so the returned number
                            // comes from the row the editor actually selected.
                            lookupedit.EditValue = viewrec["ID"];
                            var viewcolvalue = lookupedit.GetColumnValue("ID");
                            id = Convert.ToInt32(viewcolvalue);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.error, e, "GALDALIA Framework -> LookupEdit", false);
            }
            return id;
        }

        public static int SelectItembyID(this LookUpEdit lookupedit, int id)
        {
            int vid = -1;
            try
            {
                // The result is read back from the editor's ID column after the selection, rather
                // than being a copy of id. Any exception is logged and yields -1.
                lookupedit.EditValue = id;
                var viewcolvalue = lookupedit.GetColumnValue("ID");
                vid = Convert.ToInt32(viewcolvalue);
            }
            catch (Exception e)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.error, e, "GALDALIA Framework -> LookupEdit", false);
            }
            return vid;
        }
    }
}
