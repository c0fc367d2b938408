/*
 * Caches database info responses per authID and customerFSID pair in a static list shared by all
 * callers. GetDatabaseInfo looks the pair up under a lock. On a miss it asks the auth server
 * through GetFromAuthServer, stores any non-null reply and returns it. The lock is taken only
 * around list access, because C# forbids await inside a lock.
 */
using Dornera.Identity.Authenticator;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Web.Core;
using Microsoft.Extensions.Logging;

using Cytato.Data.Cloud.DatabaseInfo.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Cytato.Data.Cloud.DatabaseInfo
{
    public static class DatabaseInfoHandler
    {
        /// <summary>
        /// Entries are only ever appended, so a stored response is reused for the lifetime of the
        /// process.
        /// </summary>
        private static readonly IList<DatabaseInfoResponseStore> InfoStore = new List<DatabaseInfoResponseStore>();

        private async static Task<DatabaseInfoResponse> GetFromAuthServer(string customerFSID, string authID, ILogger logger = null)
        {
            AuthClient authClient = new AuthClient();

            return await authClient.GetDataBaseInfo(
                AuthFlow.Silent, 
                customerFSID, 
                logger,
                null,
                authID,
                null);
        }

        public async static Task<DatabaseInfoResponse> GetDatabaseInfo(string customerFSID, string authID, ILogger logger = null)
        {
            DatabaseInfoResponseStore responseStore = null;

            // If either id is null or empty, the lookup is skipped and the call always goes to the
            // auth server. For example, ("C1","A1") fetches once and is then served from the list,
            // while ("C1","A2") fetches again.
            if (!string.IsNullOrEmpty(customerFSID) && !string.IsNullOrEmpty(authID))
                lock (InfoStore)
                    responseStore = InfoStore.FirstOrDefault(l => l.AuthID == authID && l.CustomerFSID == customerFSID);

            if (responseStore?.DatabaseInfo == null)
            {
                var response = await GetFromAuthServer(customerFSID, authID, logger);

                // A null reply is not stored, so the next call for that pair asks the server
                // again.
                if (response != null)
                    lock (InfoStore)
                        InfoStore.Add(
                            new DatabaseInfoResponseStore()
                            {
                                AuthID = authID,
                                CustomerFSID = customerFSID,
                                DatabaseInfo = response
                            }    
                        );

                return response;
            }
            else
            {
                return responseStore.DatabaseInfo;
            }
        }
    }
}
