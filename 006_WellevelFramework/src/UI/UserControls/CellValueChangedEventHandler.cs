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
    //Represents the method that will handle the event caused by editing of a cell in a view.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates </param> 
    //<param name="e">An object that contains the event data.</param> 
    //<seealso cref="DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler"/>
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
