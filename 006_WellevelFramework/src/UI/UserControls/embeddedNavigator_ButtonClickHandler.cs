using System;
using DevExpress.XtraEditors;

namespace Wellevel.Framework.UI.UserControls
{
    //<summary> 
    //Represents the method that will handle the embeddedNavigator_ButtonClicked event of <b> xtraGrid</b>.
    //</summary> 
    //<param name="sender"> An System.Object from which the event originates. In Wellevel Framework it will be <b>WelleVelGrid</b> </param> 
    //<param name="e">An object that contains the event data.</param> 
    //<seealso cref="DevExpress.XtraGrid.GridControl"/>
    public delegate void embeddedNavigator_ButtonClickHandler(object sender, NavigatorButtonClickEventArgs e);
}
