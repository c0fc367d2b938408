using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the event that allows you to specify a custom editor for a particular cell in a view.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates </param> 
    //<param name="e">An object that contains the event data.</param> 
    //<seealso cref="DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler"/>
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
