using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Logging.Enums;
using Wellevel.Logging.Models;
using Xunit;

namespace Wellevel.Framework.Tests
{
    [Persistent("TST_Kavel"), DeferredDeletion(false), ClsGuid(Kavel.Guid)]
    public class Kavel : CustomXPObject<Kavel>
    {
        public const string Guid = "5C1E0B7A-2F4D-4E61-9A3B-7D8E6F1A2B3C";
        private string _naam;

        public Kavel(Session session) : base(session) { }

        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }
    }

    public class TransactionLogTests : IDisposable
    {
        private readonly string _database = Path.Combine(Path.GetTempPath(), "fwtest-" + System.Guid.NewGuid() + ".sqlite3");

        public TransactionLogTests()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(_database, ""), AutoCreateOption.DatabaseAndSchema);
            Global.Data.LoggedInWerknemerNaam = "Jan Peeters";
        }

        public void Dispose()
        {
            XpoDefault.DataLayer = null;
            File.Delete(_database);
        }

        [Fact]
        public void AddingEditingAndDeletingARecordIsLogged()
        {
            using (var uow = new UnitOfWork())
            {
                new TransactionLogSetting(uow) { Guid = Kavel.Guid, TabelNaam = "TST_Kavel", TransactionLogEvent = TransactionLogEvent.Added | TransactionLogEvent.Edited | TransactionLogEvent.Deleted };
                uow.CommitChanges();
            }

            var context = new DataContext<Kavel>((int?)null);
            ((Kavel)context.DataSource).Naam = "Lot 1";
            Assert.True(context.Save());
            var id = context.DataSource.ID;
            context = new DataContext<Kavel>(id);
            ((Kavel)context.DataSource).Naam = "Lot 2";
            Assert.True(context.Save());
            Assert.True(new DataContext<Kavel>(id).Delete(false));

            using (var uow = new UnitOfWork())
            {
                var entries = uow.Query<TransactionLogObject>().OrderBy(t => t.ID).ToList();
                Assert.Equal(new[] { TransactionLogType.Add, TransactionLogType.Edit, TransactionLogType.Delete }, entries.Select(t => t.TransactionLogType).ToArray());
                Assert.All(entries, t => Assert.Equal(("Kavel", Kavel.Guid, id, "Jan Peeters"), (t.DocumentType, t.Guid, t.ObjectID, t.Username)));
                Assert.Equal("[Kavel] : [Naam : Lot 1]", entries[0].Message);
                Assert.Equal("[Kavel] : [Naam : Lot 1 -> Lot 2]", entries[1].Message);
                Assert.StartsWith("[Kavel] : [Naam : Lot 2]", entries[2].Message);
            }
        }
    }
}
