/*
 * Cell editor of the grid columns that hold longer texts (memo, spell-checked text): a memo whose
 * text starts at the top of the cell and wraps.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace Cytato.Generic.Controls
{
    public class RepositoryItemAlignment : RepositoryItemMemoEdit
    {
        public RepositoryItemAlignment()
        {
            Appearance.TextOptions.VAlignment = VertAlignment.Top;
            Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            Appearance.Options.UseTextOptions = true;
        }
    }
}
