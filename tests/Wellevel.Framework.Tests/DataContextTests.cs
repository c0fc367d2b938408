/*
 * Drives DataContext against a fresh SQLite file per test, using two test classes. Eigenaar has a
 * required name of at most 10 characters. Gebouw has a class guid that transaction logging matches
 * on. The constructor sets XPO's static data layer and the logged-in employee fields in
 * Global.Data, which the tests show end up in the creation and change stamps and in log usernames.
 * Tests cover saving with stamps, validation errors, default records, add/edit/delete log entries,
 * and a registered business object refusing a delete.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Data;
using Wellevel.Logging.Enums;
using Wellevel.Logging.Models;
using Xunit;

namespace Wellevel.Framework.Tests
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO remove rows outright rather than mark them deleted.
    /// </summary>
    [Persistent("TST_Eigenaar"), DeferredDeletion(false), DefaultPropertyEnabled]
    public class Eigenaar : CustomXPObject<Eigenaar>
    {
        private string _naam;

        public Eigenaar(Session session) : base(session) { }

        /// <summary>
        /// Size(10) and RequiredField drive both validation messages checked in the theory below.
        /// </summary>
        [Size(10), RequiredField]
        public string Naam
        {
            get => _naam;
            // SetPropertyValue raises XPO's change notification, which is what marks the context
            // Dirty after an edit.
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }
    }

    [Persistent("TST_Gebouw"), DeferredDeletion(false), ClsGuid(Gebouw.Guid)]
    public class Gebouw : CustomXPObject<Gebouw>
    {
        /// <summary>
        /// This guid is both the class's ClsGuid and the key a TransactionLogSetting uses to turn
        /// logging on for the class.
        /// </summary>
        public const string Guid = "5C1E0B7A-2F4D-4E61-9A3B-7D8E6F1A2B3C";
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
        private readonly string _database = Path.Combine(Path.GetTempPath(), "fwtest-" + System.Guid.NewGuid() + ".sqlite3");

        public DataContextTests()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(_database, ""), AutoCreateOption.DatabaseAndSchema);
            // The initials go into the creation and change user stamps; the name is what the
            // transaction log records as Username.
            Global.Data.LoggedInWerknemerInitialen = "JP";
            Global.Data.LoggedInWerknemerNaam = "Jan Peeters";
        }

        public void Dispose()
        {
            XpoDefault.DataLayer = null;
            File.Delete(_database);
        }

        /// <summary>
        /// A null id makes DataContext create a new object; after a successful Save its ID is the
        /// database-generated key.
        /// </summary>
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
            // Taking one second off leaves slack when the stored creation stamp is compared with
            // this moment.
            var before = DateTime.Now.AddSeconds(-1);
            var id = AddEigenaar("Peeters");

            // Switching initials between creation and edit shows that the creation stamp keeps
            // "JP" while the change stamp takes "AB".
            Global.Data.LoggedInWerknemerInitialen = "AB";
            var context = new DataContext<Eigenaar>(id);
            var committed = 0;
            // The handler counts commits; one Save must raise exactly one.
            context.DataContextCommitted += (sender, reason, recId) => committed++;
            ((Eigenaar)context.DataSource).Naam = "Janssens";
            Assert.Equal(TransactionState.Dirty, context.TransactionState);
            Assert.True(context.Save());
            Assert.Equal(1, committed);

            // A new unit of work reloads the record from the database, so stamps and name are
            // checked as stored.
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

        /// <summary>
        /// "Vandenbroucke" has 13 characters, over the limit of 10; "  " holds only spaces and
        /// counts as empty for the required field.
        /// </summary>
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
            // No row exists under the context's ID, so the failed Save wrote nothing.
            Assert.False(Eigenaar.RecordExists(context.DataSource.ID));
        }

        [Fact]
        public void DefaultRecordIsFoundOnlyForTypesThatHaveOne()
        {
            AddEigenaar("Peeters");
            // The second owner is flagged as default, so DefaultRecordID must return its ID and
            // not the first one's.
            var id = AddEigenaar("Janssens", standaard: true);

            Assert.Equal(id, Eigenaar.DefaultRecordID);
            using (var uow = new UnitOfWork())
            {
                // Gebouw is flagged as default too but lacks DefaultPropertyEnabled, and
                // DefaultRecord still returns null for it.
                new Gebouw(uow) { Naam = "Residentie", IsDefaultValue = true };
                uow.CommitChanges();
                Assert.Null(Gebouw.DefaultRecord(uow));
            }
        }

        [Fact]
        public void AddingEditingAndDeletingARecordIsLogged()
        {
            using (var uow = new UnitOfWork())
            {
                // The flags combine Added, Edited and Deleted, so each of the three operations
                // below yields one log entry.
                new TransactionLogSetting(uow) { Guid = Gebouw.Guid, TabelNaam = "TST_Gebouw", TransactionLogEvent = TransactionLogEvent.Added | TransactionLogEvent.Edited | TransactionLogEvent.Deleted };
                uow.CommitChanges();
            }

            var context = new DataContext<Gebouw>((int?)null);
            ((Gebouw)context.DataSource).Naam = "Lot 1";
            Assert.True(context.Save());
            var id = context.DataSource.ID;
            // A new context loads the saved record, so the rename is logged as an edit of that
            // record.
            context = new DataContext<Gebouw>(id);
            ((Gebouw)context.DataSource).Naam = "Lot 2";
            Assert.True(context.Save());
            Assert.True(new DataContext<Gebouw>(id).Delete(false));

            using (var uow = new UnitOfWork())
            {
                // Ordering by ID puts the entries in the order they were written.
                var entries = uow.Query<TransactionLogObject>().OrderBy(t => t.ID).ToList();
                Assert.Equal(new[] { TransactionLogType.Add, TransactionLogType.Edit, TransactionLogType.Delete }, entries.Select(t => t.TransactionLogType).ToArray());
                Assert.All(entries, t => Assert.Equal(("Gebouw", Gebouw.Guid, id, "Jan Peeters"), (t.DocumentType, t.Guid, t.ObjectID, t.Username)));
                Assert.Equal("[Gebouw] : [Naam : Lot 1]", entries[0].Message);
                // An edit records the field as "old -> new"; an add records the new value alone.
                Assert.Equal("[Gebouw] : [Naam : Lot 1 -> Lot 2]", entries[1].Message);
                // StartsWith leaves room for anything the delete entry appends after the record's
                // last values.
                Assert.StartsWith("[Gebouw] : [Naam : Lot 2]", entries[2].Message);
            }
        }

        /// <summary>
        /// Throwing CancelNonVerbose from HandleDeleting is how this rule vetoes a delete, and the
        /// test expects Delete to return false.
        /// </summary>
        private class DeleteRefused : BaseBusinessObject
        {
            public override void HandleDeleting(object sender, ObjectManipulationEventArgs e) =>
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.CancelNonVerbose);
        }

        [Fact]
        public void ARecordWhoseBusinessRuleRefusesTheDeleteStays()
        {
            var context = new DataContext<Gebouw>((int?)null);
            ((Gebouw)context.DataSource).Naam = "Lot 1";
            Assert.True(context.Save());
            var rule = new DeleteRefused();
            // Registration goes through a static call on the class, so the finally block
            // unregisters the rule to keep it out of other tests.
            Gebouw.RegisterBusinessObject(rule);
            try
            {
                Assert.False(new DataContext<Gebouw>(context.DataSource.ID).Delete(false));
            }
            finally { Gebouw.UnRegisterBusinessObject(rule); }
            Assert.True(Gebouw.RecordExists(context.DataSource.ID));
        }
    }
}
