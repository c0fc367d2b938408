using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the event of <b>xtraGrid</b>.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates. In Wellevel Framework it will be <b>GridView</b> </param> 
    //<param name="e">An object that contains the event data.</param>
    //<seealso cref="DevExpress.XtraGrid.Views.Grid.GridView"/>
    public delegate void gridView1_FocusedColumnChangedEventHandeler(object sender, FocusedColumnChangedEventArgs e, GridView grid);
}
