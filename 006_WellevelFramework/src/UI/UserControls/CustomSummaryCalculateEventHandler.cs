using System;
using DevExpress.Data;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the event used to calculate the summary manually. 
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates </param> 
    //<param name="e">An object that contains the event data.</param> 
    //<seealso cref="DevExpress.XtraGrid.GridControl"/>
    public delegate void CustomSummaryCalculateEventHandler(object sender, CustomSummaryEventArgs e);
}
