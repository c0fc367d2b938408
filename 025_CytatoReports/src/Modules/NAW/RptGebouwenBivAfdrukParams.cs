/*
 * Print options for the building BIV list that add nothing to the generic AfdrukParams base.
 * NonPersistent keeps XPO from mapping the class to a table, and Description holds the list's
 * title and code.
 */
#region

using System.ComponentModel;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Generic.Controls;
using Cytato.Generic.Forms;
using Cytato.Generic.Reports;

#endregion

namespace Cytato.Reports.Modules.NAW
{
    [DeferredDeletion(false), NonPersistent]
    [Wellevel.Framework.Attributes.ClsGuid("7206F4BB-DFD3-44C1-978C-A0B51851171A")]
    [Description("NAW - Lijst gebouwen BIV [GEBLIJSTBIV]")]
    public class RptGebouwenBivAfdrukParams : AfdrukParams<RptGebouwenBivAfdrukParams>
    {
        #region Constructors

        public RptGebouwenBivAfdrukParams()
        {

        }

        #endregion
    }

}
