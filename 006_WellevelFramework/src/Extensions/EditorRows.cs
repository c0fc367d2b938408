/*
 * Binds rows of a DevExpress vertical grid to lookup editors for reference properties. Each
 * builder sets the row's field name to the property name plus "!Key", creates an editor for the
 * property, and adds it to the grid's repository items. The plain lookup and image-combo builders
 * also fill in a default for new records. They read a public static DefaultRecordID property from
 * the referenced type by reflection and write it into an empty cell. A button edit is the plain
 * lookup made read-only with its first button hidden.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraVerticalGrid.Rows;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;

namespace Wellevel.Framework.Extensions
{
  public static class EditorRows
  {
    private static RepositoryItemLookupEditExtended CreateLookupEditor(DevExpress.XtraVerticalGrid.Rows.EditorRow row,
      PropertyInfo property, IDataContext datacontext)
    {
      // The "!Key" suffix binds the row to the key of the referenced object instead of the object
      // itself.
      row.Properties.FieldName = property.Name + "!Key";
      var lookup = new RepositoryItemLookupEditExtended(property, datacontext.UnitOfWork)
      {
        ForeigKeyFieldName = row.Properties.FieldName
      };
      row.Grid.RepositoryItems.Add(lookup);

      //set default rec options
      var defaultval = row.Grid.GetCellValue(row, 0);
      // The default is applied only to a new record whose cell is still null, so a value that is
      // already present is never overwritten.
      if (datacontext.IsNewRecord && defaultval == null)
      {
        Type checkType = property.PropertyType;
        // FlattenHierarchy lets the static property be found on a base class of the referenced
        // type. If no such property exists, pinfo is null and no default is set.
        PropertyInfo pinfo = checkType.GetProperty(@"DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.FlattenHierarchy);
        if (pinfo != null)
        {
          // Null is passed as the target because the property is static.
          object value = pinfo.GetValue(null, null);
          if (value != null)
            row.Grid.SetCellValue(row, 0, value);
        }
      }
      return lookup;
    }

    private static RepositoryItemImageComboExtended CreateLookupEditImageCombo(DevExpress.XtraVerticalGrid.Rows.EditorRow row,
      PropertyInfo propertyinfo, IDataContext datacontext)
    {
      row.Properties.FieldName = propertyinfo.Name + "!Key";
      // The image combo is built from the property type alone and gets no unit of work.
      var lookup = new RepositoryItemImageComboExtended(propertyinfo.PropertyType)
      {
        AutoHeight = false
      };
      row.Grid.RepositoryItems.Add(lookup);

      //set default rec options
      var defaultval = row.Grid.GetCellValue(row, 0);
      if (datacontext.IsNewRecord && defaultval == null)
      {
        Type checkType = propertyinfo.PropertyType;
        PropertyInfo pinfo = checkType.GetProperty(@"DefaultRecordID", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.FlattenHierarchy);
        if (pinfo != null)
        {
          object value = pinfo.GetValue(null, null);
          if (value != null)
            row.Grid.SetCellValue(row, 0, value);
        }
      }
      return lookup;
    }

    public static RepositoryItemLookupEditExtended CreateLookupEdit(this EditorRow row, PropertyInfo property,
      IDataContext datacontext, string filter)
    {

      return CreateLookupEditor(row, property, datacontext);
    }

    public static RepositoryItemLookupEditExtended CreateButtonEdit(this EditorRow row, PropertyInfo property,
      IDataContext datacontext, string filter)
    {

      var lookup = CreateLookupEditor(row, property, datacontext);
      // Making the editor read-only and hiding its button leaves the value visible but not
      // changeable through the editor. Buttons[0] requires the editor to have at least one button.
      lookup.ReadOnly = true;
      lookup.Buttons[0].Visible = false;
      return lookup;
    }

    /// <summary>
    /// The grid and search lookup builders only bind and register the editor and never fill in a
    /// DefaultRecordID.
    /// </summary>
    public static RepositoryItemGridLookupEditExtended CreateGridLookupEdit(this EditorRow row, PropertyInfo property, IDataContext datacontext)
    {
      row.Properties.FieldName = property.Name + "!Key";
      var view = new RepositoryItemGridLookupEditExtended(property, datacontext.UnitOfWork)
      {
        ForeigKeyFieldName = row.Properties.FieldName
      };
      row.Grid.RepositoryItems.Add(view);
      return view;
    }

    public static RepositoryItemSearchLookupEditExtended CreateSearchLookupEdit(this EditorRow row, PropertyInfo property, IDataContext datacontext)
    {
      row.Properties.FieldName = property.Name + "!Key";
      var lookup = new RepositoryItemSearchLookupEditExtended(property, datacontext.UnitOfWork)
      {
        ForeigKeyFieldName = row.Properties.FieldName
      };
      row.Grid.RepositoryItems.Add(lookup);
      return lookup;
    }

    public static RepositoryItemImageComboExtended CreateLookupImagecombo(this EditorRow row, PropertyInfo property, IDataContext datacontext)
    {
      var newcombo = CreateLookupEditImageCombo(row, property, datacontext);
      return newcombo;
    }
  }
}
