/*
 * Saves a Land and a Gemeente, reloads the Gemeente in a new unit of work and checks that
 * ConvertToDto with the NORMAL structure gives a CityDTO whose Country relation holds the land's
 * key and its converted CountryDTO.
 */
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.NAW.Data;
using DevExpress.Xpo;
using Xunit;

namespace Cytato.Data.Tests
{
    public class CloudTests : Database
    {
        [Fact]
        public void AStoredGemeenteBecomesACityWithItsCountryAsRelation()
        {
            int landId, gemeenteId;
            using (var uow = new UnitOfWork())
            {
                var land = new Land(uow) { Naam = "België", IcCode = "BE" };
                var gemeente = new Gemeente(uow) { Postcode = "2000", Naam = "Antwerpen", Land = land };
                uow.CommitChanges();
                // The IDs are read after CommitChanges, once the rows are saved, and are used to
                // reload them from the database.
                landId = land.ID;
                gemeenteId = gemeente.ID;
            }

            using (var uow = new UnitOfWork())
            {
                var city = Assert.IsType<CityDTO>(uow.GetObjectByKey<Gemeente>(gemeenteId).ConvertToDto(ApiStructType.NORMAL, 1));

                Assert.Equal(gemeenteId, city.ID);
                Assert.Equal("2000", city.Postalcode);
                Assert.Equal("Antwerpen", city.Name);
                Assert.NotNull(city.CreationDateTime);
                Assert.Equal(landId, city.Country.ObjectID);
                Assert.Equal("BE", Assert.IsType<CountryDTO>(city.Country.Value).IcCode);
            }
        }
    }
}
