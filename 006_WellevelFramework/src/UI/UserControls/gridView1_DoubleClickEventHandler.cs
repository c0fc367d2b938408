using System;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the DoubleClick event of <b>GridView</b>.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates. In Wellevel Framework it will be <b>GridView</b> </param> 
    //<param name="e">An object that contains the event data.</param>
    //<seealso cref="DevExpress.XtraGrid.Views.Grid.GridView.DoubleClick"/>
    public delegate void gridView1_DoubleClickEventHandler(object sender, EventArgs e);
}
