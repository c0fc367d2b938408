using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the assigned to CustomColumnDisplayText of <b>xtraGrid</b> GridView.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates. </param> 
    //<param name="e">An object that contains the event data.</param>
    // <param name="grid">An <b>GridView</b> linked to <b>xtraGrid</b></param>
    //<seealso cref="DevExpress.XtraGrid.Views.Grid.GridView"/>
    public delegate void gridView1_CustomColumnDisplayTextEventHandeler(object sender, CustomColumnDisplayTextEventArgs e, GridView grid);
}
