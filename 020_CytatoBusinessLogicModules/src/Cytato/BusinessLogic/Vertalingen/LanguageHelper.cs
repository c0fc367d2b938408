/*
 * Sets a thread's formatting culture and UI culture from a Taal value through one shared
 * LanguageHelper instance. ChangeCulture maps four languages to two-letter codes and
 * SetThreadCulture applies them; a null thread is ignored.
 */
using System;
using System.Globalization;
using System.Threading;
using Cytato.Data.Modules.NAW.Data.Enums;


namespace Cytato.BusinessLogic.Vertalingen
{
    public class LanguageHelper
    {
        #region Constructors

        static LanguageHelper() { }
        private LanguageHelper() { }

        private static readonly LanguageHelper instance = new LanguageHelper();
        public static LanguageHelper Instance => instance;
        #endregion

        private void SetThreadCulture(Thread thread, string langCode)
        {
            if (thread == null) return;
            // For Taal.Frans, CurrentCulture becomes fr-BE, which gives Belgian date and number
            // formats, while CurrentUICulture becomes the neutral fr used for resource lookup.
            thread.CurrentCulture = new CultureInfo(langCode + "-BE");
            thread.CurrentUICulture = new CultureInfo(langCode);
        }

        /// <summary>
        /// Stel de taal van het huidige thread in.
        /// </summary>
        /// <param name="taal"></param>
        public void ChangeCulture(Taal taal)
        {
            ChangeCulture(taal, Thread.CurrentThread);
        }

        public void ChangeCulture(Taal taal, Thread thread)
        {
            if (thread == null) return;
            switch (taal)
            {
                case Taal.Nederlands:
                    SetThreadCulture(thread, "nl");
                    break;
                case Taal.Frans:
                    SetThreadCulture(thread, "fr");
                    break;
                case Taal.Engels:
                    SetThreadCulture(thread, "en");
                    break;
                case Taal.Duits:
                    SetThreadCulture(thread, "de");
                    break;
                default:
                    // This is only reached for a non-null thread, so an unknown Taal passed with a
                    // null thread returns silently.
                    throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
            }
        }
    }
}
