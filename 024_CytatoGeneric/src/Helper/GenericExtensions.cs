/*
 * Extension methods the generic forms and controls use: all controls below a collection, file
 * checks, a type's base type and the saved layout of a vertical grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;

namespace Cytato.Generic.Helper
{
    public static class GenericExtensions
    {
        /// <summary>The controls of the collection and, depth first, all controls below them.</summary>
        public static IEnumerable<Control> All(this Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                yield return control;
                foreach (var child in control.Controls.All())
                    yield return child;
            }
        }

        /// <summary>True while another process holds the file open.</summary>
        public static bool IsLocked(this FileInfo file)
        {
            try
            {
                using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return file.Exists;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>True for a full (rooted) path of a file that the system accepts.</summary>
        public static bool IsValidFilePath(this string path)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(path) && path.IndexOfAny(Path.GetInvalidPathChars()) < 0 &&
                       Path.IsPathRooted(path) && !string.IsNullOrEmpty(Path.GetFileName(Path.GetFullPath(path)));
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static Type GetBaseType(this Type type) => type.BaseType;

        public static MemoryStream SaveLayout(this VGridControl grid)
        {
            var stream = new MemoryStream();
            grid.SaveLayoutToStream(stream);
            return stream;
        }

        public static void RestoreLayout(this VGridControl grid, MemoryStream stream)
        {
            if (stream != null)
                grid.RestoreLayoutFromStream(stream);
        }
    }
}
