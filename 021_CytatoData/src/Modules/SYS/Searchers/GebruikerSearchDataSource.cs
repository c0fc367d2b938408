/*
 * Supplies the Gebruiker search list, limited to the current Applicatie and to users with a
 * non-empty IdentityId, projecting name, language and contact fields.
 */
using System;
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.SYS.Data;
namespace Cytato.Data.Modules.SYS.Searchers
{
    public class GebruikerSearchDataSource : SearchDataSource<Gebruiker>
    {
        public override IQueryable DataSource()
        {
            // Super users see every matching account; anyone else gets the same list with super
            // user accounts removed. Both branches project identical columns.
            if (Global.Data.User.IsSuperUser)
                return Query.Where(l => l.Applicatie == Global.Data.Applicatie && !String.IsNullOrEmpty(l.IdentityId))
                    .Select(a => new {a.ID, a.Initialen, a.Naam, a.Voornaam, a.Taal, a.Telefoon, a.Fax, a.Gsm, a.Email, a.IdentityId});
            else
                return Query.Where(l => l.Applicatie == Global.Data.Applicatie && !String.IsNullOrEmpty(l.IdentityId) && !l.IsSuperUser)
                    .Select(a => new {a.ID, a.Initialen, a.Naam, a.Voornaam, a.Taal, a.Telefoon, a.Fax, a.Gsm, a.Email, a.IdentityId});
        }
    }
}
