/*
 * Callback reporting that an idle time expired, together with the idle time value.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace Wellevel.Framework.Modules.General
{
    public delegate void IdleTimeExpiredEventHandler(object sender, int idleTime);
}
