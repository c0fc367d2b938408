// Stand-in for DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler (not served): the handler of a
// container's (vertical grid's) ValidatingEditor event. Added by the grids helper.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
