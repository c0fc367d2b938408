/*
 * Exposes one shared instance that holds a search controller cache and a wait-form flag.
 */
using Cytato.Generic.Controllers;

namespace Cytato.Generic
{
    public class Global
    {
        public static Global Data { get; } = new Global();

        public readonly SearchControllerCache SearchControllerCache = new SearchControllerCache();

        public bool HideWaitForm = false;

        /// <summary>
        /// Being private, only this class can construct it, so Data is used.
        /// </summary>
        private Global()
        {
        }
    }
}
