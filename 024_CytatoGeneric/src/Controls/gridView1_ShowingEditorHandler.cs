/*
 * Handler signature with CancelEventArgs; setting Cancel stops the editor from showing.
 */
using System.ComponentModel;

namespace Cytato.Generic.Controls
{
    public delegate void gridView1_ShowingEditorHandler(object sender, CancelEventArgs e);
}
