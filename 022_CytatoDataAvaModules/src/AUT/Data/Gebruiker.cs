/*
 * Reads the signed-in user's principal name from the SYS module's Gebruiker class; callers of
 * GetCurrentGebruiker get either a non-empty name or null.
 */
using Cytato.Data;

namespace Cytato.Data.Ava.Modules.AUT.Data
{
    public class Gebruiker
    {
        /// <summary>
        /// Lees "CurrentUserPrincipalName".
        /// </summary>
        public static string CurrentUserPrincipalName
        {
            get
            {
                string returnValue = null;
                // Any exception from the lookup is swallowed, so a failure yields null rather than
                // throwing.
                try
                {
                    returnValue = Cytato.Data.Modules.SYS.Data.Gebruiker.CurrentUserPrincipalName;
                }
                catch { }
                return returnValue;
            }
        }

        /// <summary>
        /// Haalt de huidige gebruiker op.
        /// </summary>
        public static string GetCurrentGebruiker 
        {
            get
            {
                string returnValue = null;                
                string currentUependal = CurrentUserPrincipalName;
                // An empty name becomes null, so one null check covers both cases.
                if (!string.IsNullOrEmpty(currentUependal))
                {
                    returnValue = currentUependal;
                }
                return returnValue;
            }
        }
    }
}
