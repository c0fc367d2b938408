using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle a change of the check state of a property.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates </param> 
    //<param name="propertyname">The name of the property whose check state changed.</param> 
    //<param name="e">An object that contains the event data.</param> 
    public delegate void CheckStateChangedEventHandler(object sender, string propertyname, EventArgs e);
}
