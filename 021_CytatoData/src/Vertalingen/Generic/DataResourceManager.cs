/*
 * Provides one shared ResourceManager for the Generic resource set in the assembly that defines
 * Resources.
 */
using System.Resources;

namespace Cytato.Data.Vertalingen.Generic {
    public static class DataResourceManager {
        /// <summary>
        /// Created once when the class is first used.
        /// </summary>
        public static ResourceManager ResourceManager = new ResourceManager("Cytato.Data.Vertalingen.Generic.Resources", typeof(Resources).Assembly);
    }
}
