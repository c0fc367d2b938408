/*
 * Lookup record that carries an Id and DisplayValue for ILookupData plus six plain string fields
 * for a name, name code, number, address, postcode and place, with no logic.
 */
namespace Cytato.Data.Modules.NAW.Data
{
	#region Usings

	using Cytato.Data;
	using Cytato.Data.Interface;

	#endregion

	public class GebouwEigenaarsRecord : ILookupData
	{
		#region ILookupData properties

		public int Id { get; set; }
		public string DisplayValue { get; set; }

		#endregion ILookupData properties

		#region properties

		public string Naam { get; set; }
		public string Naamcode { get; set; }
		public string Nummer { get; set; }
		public string Adres { get; set; }
		public string Postcode { get; set; }
		public string Woonplaats { get; set; }


		#endregion properties
	}
}
