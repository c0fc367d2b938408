using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the MouseDown event of <b>GridView</b>.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates. In Wellevel Framework it will be <b>GridView</b> </param> 
    //<param name="e">An object that contains the event data.</param>
    //<seealso cref="DevExpress.XtraGrid.Views.Grid.GridView.MouseDown"/>
    public delegate void gridView1_MouseDownEventHandler(object sender, MouseEventArgs e);
}
