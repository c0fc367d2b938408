/*
 * Exposes the executing assembly's version as a string, alongside one shared instance that only
 * this class can construct.
 */
using System.Reflection;

namespace Wellevel.DatabaseManager.Reflection
{
    public sealed class ClassInfo
    {
        public static string VersionNumber { get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }

        public static ClassInfo Instance { get; } = new ClassInfo();

        private ClassInfo()
        {

        }
    }
}
