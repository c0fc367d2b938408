/*
 * Turns each Klant from the inherited Query into a flat search row of contact, address, banking
 * and title fields, resolving linked municipality and title records into plain text columns.
 */
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using System.Linq;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class KlantSearchDataSource : SearchDataSource<Klant>
    {
        public override IQueryable DataSource()
        {
            return from record in Query
                   select new
                   {
                       record.ID,
                       record.Nummer,
                       record.Naamcode,
                       record.Naam,
                       record.Naam2,
                       record.Roepnaam,
                       record.Adres,
                       Postcode = (record.Gemeente != null) ? record.Gemeente.Postcode : "",
                       Woonplaats = (record.Gemeente != null) ? record.Gemeente.Naam : "",
                       record.Telefoon,
                       record.Gsm,
                       record.Email,
                       record.CommunicatieAdres,
                       PostcodeCommunicatieSearcher = (record.CommunicatieGemeente != null) ? record.CommunicatieGemeente.Postcode : "",
                       WoonplaatsCommunicatieSearcher = (record.CommunicatieGemeente != null) ? record.CommunicatieGemeente.Naam : "",
                       record.Telefoon2,
                       record.Fax,
                       record.Fax2,
                       record.Email2,
                       record.Email3,
                       record.Email4,
                       record.Website,
                       record.Website2,
                       record.Taal,
                       record.Bban,
                       record.Iban,
                       record.Bic,
                       record.OndernemingsNr,
                       record.Identiteitskaart,
                       Aanspreek = record.Aanspreek.Titel,
                       Aanhef = record.Aanhef.Titel,
                   };
        }
    }
}
