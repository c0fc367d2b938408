/*
 * Handler signature forwarding editor validation args, whose Valid and ErrorText settings decide
 * the outcome.
 */
using DevExpress.XtraEditors.Controls;

namespace Cytato.Generic.Controls
{
    public delegate void ValidatingEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
