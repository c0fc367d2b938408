using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Xunit;

namespace Wellevel.Framework.Tests
{
    [Persistent("TST_Eigenaar"), DeferredDeletion(false), DefaultPropertyEnabled]
    public class Eigenaar : CustomXPObject<Eigenaar>
    {
        private string _naam;

        public Eigenaar(Session session) : base(session) { }

        [Size(10), RequiredField]
        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }
    }

    [Persistent("TST_Gebouw"), DeferredDeletion(false)]
    public class Gebouw : CustomXPObject<Gebouw>
    {
        private string _naam;

        public Gebouw(Session session) : base(session) { }

        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }
    }

    public class DataContextTests : IDisposable
    {
        private readonly string _database = Path.Combine(Path.GetTempPath(), "fwtest-" + Guid.NewGuid() + ".sqlite3");

        public DataContextTests()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(_database, ""), AutoCreateOption.DatabaseAndSchema);
            Global.Data.LoggedInWerknemerInitialen = "JP";
        }

        public void Dispose()
        {
            XpoDefault.DataLayer = null;
            File.Delete(_database);
        }

        private static int AddEigenaar(string naam, bool standaard = false)
        {
            var context = new DataContext<Eigenaar>((int?)null);
            var eigenaar = (Eigenaar)context.DataSource;
            eigenaar.Naam = naam;
            eigenaar.IsDefaultValue = standaard;
            Assert.True(context.Save());
            return eigenaar.ID;
        }

        [Fact]
        public void RecordIsSavedChangedAndReloadedWithItsStamps()
        {
            var before = DateTime.Now.AddSeconds(-1);
            var id = AddEigenaar("Peeters");

            Global.Data.LoggedInWerknemerInitialen = "AB";
            var context = new DataContext<Eigenaar>(id);
            var committed = 0;
            context.DataContextCommitted += (sender, reason, recId) => committed++;
            ((Eigenaar)context.DataSource).Naam = "Janssens";
            Assert.Equal(TransactionState.Dirty, context.TransactionState);
            Assert.True(context.Save());
            Assert.Equal(1, committed);

            using (var uow = new UnitOfWork())
            {
                var eigenaar = uow.GetObjectByKey<Eigenaar>(id);
                Assert.Equal("Janssens", eigenaar.Naam);
                Assert.Equal("JP", eigenaar.CreatieGebruiker);
                Assert.Equal("AB", eigenaar.WijzigingGebruiker);
                Assert.True(eigenaar.CreatieDatum >= before);
                Assert.True(eigenaar.WijzigingsDatum >= eigenaar.CreatieDatum);
            }
        }

        [Theory]
        [InlineData("Vandenbroucke", "Mag maximum 10 karakters lang zijn.")]
        [InlineData("  ", "Verplicht in te vullen veld.")]
        public void InvalidRecordIsNotSavedAndTheErrorIsReported(string naam, string message)
        {
            var context = new DataContext<Eigenaar>((int?)null);
            List<ErrorRecord> errors = null;
            context.ValidationError += (sender, records) => errors = records;
            ((Eigenaar)context.DataSource).Naam = naam;

            Assert.False(context.Save());
            var error = Assert.Single(errors);
            Assert.Equal("Naam", error.FieldName);
            Assert.Equal(message, error.ErrorMessage);
            Assert.False(Eigenaar.RecordExists(context.DataSource.ID));
        }

        [Fact]
        public void DefaultRecordIsFoundOnlyForTypesThatHaveOne()
        {
            AddEigenaar("Peeters");
            var id = AddEigenaar("Janssens", standaard: true);

            Assert.Equal(id, Eigenaar.DefaultRecordID);
            using (var uow = new UnitOfWork())
            {
                new Gebouw(uow) { Naam = "Residentie", IsDefaultValue = true };
                uow.CommitChanges();
                Assert.Null(Gebouw.DefaultRecord(uow));
            }
        }
    }
}
