/*
 * Saves a DevExpress TreeList layout into a new in-memory stream and restores it from such a
 * stream, which the caller then owns.
 */
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraTreeList;

namespace Wellevel.Framework.Extensions
{
    public static class TreelistMethods
    {
        #region Methods

		#region Public Methods

        public static void RestoreLayout(this TreeList treelist, MemoryStream stream)
        {
            // A null stream is ignored, so the tree keeps its current layout.
            if (stream != null)
                treelist.RestoreLayoutFromStream(stream);
        }

        public static MemoryStream SaveLayout(this TreeList treelist)
        {
            var stream = new MemoryStream();
            treelist.SaveLayoutToStream(stream);            
            return stream;
        }
        
        #endregion

		#endregion
    }
}
