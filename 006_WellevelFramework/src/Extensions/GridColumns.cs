/*
 * Attaches lookup editors to DevExpress grid columns for reference properties. The public
 * overloads take either an IDataContext or a unit of work with a new-record flag. The IDataContext
 * overloads unpack UnitOfWork and IsNewRecord and forward to the others. Each private builder sets
 * the column's FieldName to the property name plus "!Key", creates the editor and adds it to the
 * grid control's repository. It then makes that editor the column's editor and, for new records,
 * writes the referenced type's static DefaultRecordID into the focused row.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;

namespace Wellevel.Framework.Extensions
{
  public static class GridColumns
  {
    private static RepositoryItemLookupEditExtended CreateLookupEditor(GridColumn col, PropertyInfo property,
      UnitOfWork uow, bool isnewrecord)
    {
      // The "!Key" suffix binds the column to the referenced object's key. The editor's
      // ForeigKeyFieldName reuses the same name, which is also the field the default is written to
      // later.
      col.FieldName = property.Name + "!Key";
      var lookup = new RepositoryItemLookupEditExtended(property, uow)
      {
        ForeigKeyFieldName = col.FieldName
      };
      // The editor has to be in the grid control's repository and set as ColumnEdit for the column
      // to use it.
      col.View.GridControl.RepositoryItems.Add(lookup);
      col.ColumnEdit = lookup;

      // The current cell value is not checked here, so when isnewrecord is true a found default is
      // written whatever the focused row already holds.
      if (isnewrecord)
      {
        Type checkType = property.PropertyType;
        // FlattenHierarchy lets the static property be found on a base class of the referenced
        // type. If no such property exists, nothing is written.
        PropertyInfo pinfo = checkType.GetProperty(@"DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.FlattenHierarchy);
        if (pinfo != null)
        {
          object value = pinfo.GetValue(null, null);
          // The default goes into whichever row is focused, so the new record must be the focused
          // row when this runs.
          if (value != null)
            col.View.SetRowCellValue(col.View.FocusedRowHandle, lookup.ForeigKeyFieldName, value);
        }
      }
      return lookup;

    }

    /// <summary>
    /// Follows the same steps as CreateLookupEditor but creates a grid lookup editor.
    /// </summary>
    private static RepositoryItemGridLookupEditExtended CreateGridLookup(GridColumn col, PropertyInfo property, UnitOfWork uow, bool isnewrecord)
    {
      col.FieldName = property.Name + "!Key";
      var lookup = new RepositoryItemGridLookupEditExtended(property, uow)
      {
        ForeigKeyFieldName = col.FieldName
      };
      col.View.GridControl.RepositoryItems.Add(lookup);
      col.ColumnEdit = lookup;

      if (isnewrecord)
      {
        Type checkType = property.PropertyType;
        PropertyInfo pinfo = checkType.GetProperty(@"DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.FlattenHierarchy);
        if (pinfo != null)
        {
          object value = pinfo.GetValue(null, null);
          if (value != null)
            col.View.SetRowCellValue(col.View.FocusedRowHandle, lookup.ForeigKeyFieldName, value);
        }
      }
      return lookup;
    }

    /// <summary>
    /// Follows the same steps as CreateLookupEditor but creates a search lookup editor.
    /// </summary>
    private static RepositoryItemSearchLookupEditExtended CreateSearchLookup(GridColumn col, PropertyInfo property, UnitOfWork uow,
  bool isnewrecord)
    {
      col.FieldName = property.Name + "!Key";
      var lookup = new RepositoryItemSearchLookupEditExtended(property, uow)
      {
        ForeigKeyFieldName = col.FieldName
      };
      col.View.GridControl.RepositoryItems.Add(lookup);
      col.ColumnEdit = lookup;
      if (isnewrecord)
      {
        Type checkType = property.PropertyType;
        PropertyInfo pinfo = checkType.GetProperty(@"DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.FlattenHierarchy);
        if (pinfo != null)
        {
          object value = pinfo.GetValue(null, null);
          if (value != null)
            col.View.SetRowCellValue(col.View.FocusedRowHandle, lookup.ForeigKeyFieldName, value);
        }
      }
      return lookup;
    }

    private static RepositoryItemImageComboExtended CreateLookupEditImageCombo(GridColumn col, PropertyInfo property, IDataContext datacontext)
    {
      col.FieldName = property.Name + "!Key";
      // The image combo gets no unit of work, but unlike the vertical-grid version it does get
      // ForeigKeyFieldName.
      var lookup = new RepositoryItemImageComboExtended(property.PropertyType)
      {
        AutoHeight = false,
        ForeigKeyFieldName = col.FieldName,
      };
      col.View.GridControl.RepositoryItems.Add(lookup);
      col.ColumnEdit = lookup;

      //set default rec options
      if (datacontext.IsNewRecord)
      {
        Type checkType = property.PropertyType;
        PropertyInfo pinfo = checkType.GetProperty(@"DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.FlattenHierarchy);
        if (pinfo != null)
        {
          object value = pinfo.GetValue(null, null);
          if (value != null)
            col.View.SetRowCellValue(col.View.FocusedRowHandle, lookup.ForeigKeyFieldName, value);
        }
      }

      return lookup;
    }

    public static RepositoryItemLookupEditExtended CreateLookupEdit(this GridColumn col, PropertyInfo property,
      IDataContext datacontext)
    {
      // Forwards to the unit-of-work overload below, which calls CreateLookupEditor.
      return CreateLookupEdit(col, property, datacontext.UnitOfWork, datacontext.IsNewRecord);
    }

    public static RepositoryItemLookupEditExtended CreateLookupEdit(this GridColumn col, PropertyInfo property,
      UnitOfWork uow, bool isnewrecord)
    {
      return CreateLookupEditor(col, property, uow, isnewrecord);
    }

    public static RepositoryItemGridLookupEditExtended CreateGridLookupEdit(this GridColumn col, PropertyInfo property,
      IDataContext datacontext)
    {
      return CreateGridLookup(col, property, datacontext.UnitOfWork, datacontext.IsNewRecord);
    }

    public static RepositoryItemSearchLookupEditExtended CreateSearchLookupEdit(this GridColumn col, PropertyInfo property,
  IDataContext datacontext)
    {
      return CreateSearchLookup(col, property, datacontext.UnitOfWork, datacontext.IsNewRecord);
    }


    public static RepositoryItemGridLookupEditExtended CreateGridLookupEdit(this GridColumn col, PropertyInfo property,
      UnitOfWork uow, bool isnewrecord)
    {
      return CreateGridLookup(col, property, uow, isnewrecord);
    }

    public static RepositoryItemLookupEditExtended CreateButtonEdit(this GridColumn col, PropertyInfo property,
      IDataContext datacontext)
    {

      // Goes through the IDataContext overload, so a default for a new record is written before
      // the editor is made read-only.
      var lookup = CreateLookupEdit(col, property, datacontext);
      lookup.ReadOnly = true;
      // Hiding the first button, with ReadOnly set, leaves the value shown but not editable.
      // Buttons[0] requires the editor to have at least one button.
      lookup.Buttons[0].Visible = false;
      return lookup;
    }

    public static RepositoryItemImageComboExtended CreateLookupImagecombo(this GridColumn col, PropertyInfo property,
      IDataContext datacontext)
    {
      var newcombo = CreateLookupEditImageCombo(col, property, datacontext);
      return newcombo;
    }
  }
}
