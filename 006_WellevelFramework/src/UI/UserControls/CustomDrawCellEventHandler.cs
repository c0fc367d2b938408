using System;
using DevExpress.XtraGrid.Views.Base;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the event occurred after a cell is custom-drawn in a view.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates </param> 
    //<param name="e">An object that contains the event data.</param> 
    //<seealso cref="DevExpress.XtraGrid.Views.Base.CustomDrawCellEventHandler"/>
    public delegate void CustomDrawCellEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
