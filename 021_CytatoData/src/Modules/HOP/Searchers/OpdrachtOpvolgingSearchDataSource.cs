/*
 * Projects follow-up records into flat search rows with the date, user name, type, description and
 * discreet flag, plus building and order fields that become empty strings when the order or
 * building is missing.
 */
using System.Globalization;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.Data.Modules.HOP.Searchers {
    /// <summary>
    /// 	OpdrachtOpvolging
    /// </summary>
    public sealed class OpdrachtOpvolgingSearchDataSource : SearchDataSource<OpdrachtOpvolging> {
        /// <summary>
        /// Builds the row query lazily from Query; no records are read until the result is
        /// enumerated.
        /// </summary>
        public override IQueryable DataSource()	{	
            // The order number keeps its last five digits after a slash and left-pads the leading
            // digits to four, so 123456 gives "0001/23456" and 42 gives "0000/00042".
            return Query.Select(r => new {	
						ID = r.ID, 
						Datum = r.Datum, 
						Gebruiker = r.Gebruiker.Naam, 
						Type = r.Type, 
						Omschrijving = r.Omschrijving, 
						Discreet = r.Discreet, 
						Gebouw = r.Opdracht != null && r.Opdracht.Gebouw != null ? r.Opdracht.Gebouw.Naam : "", 
						Opdracht = r.Opdracht != null ? (r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Length > 5 ? r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Length-5).PadLeft(4, '0') + "/" + r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Substring(r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Length-5, 5) : "0000/" + r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Opdracht.Nummer.ToString(CultureInfo.InvariantCulture).Length).PadLeft(5, '0')) : ""}); 
         }
    }
}
