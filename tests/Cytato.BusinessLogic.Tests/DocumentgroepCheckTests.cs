/*
 * Runs DocumentgroepCheck twice on the test database. The first run must seed a document-group
 * tree: a root "Documenten", a hidden attachments group with the attachment class GUID, and a
 * "Klant" branch at least three levels deep. Between the runs the test clears two flags on the
 * attachments group. The second run must add no groups and must set both flags back to true.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.Extensions;
using Cytato.BusinessLogic.DbUpdates;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Xunit;

namespace Cytato.BusinessLogic.Tests
{
    public class DocumentgroepCheckTests
    {
        [Fact]
        public void SeedsTheDocumentGroupTreeOnceAndRestoresItsFlags()
        {
            // The Folder getter creates the SQLite database and sets XpoDefault.DataLayer, which
            // Handle and the plain units of work below rely on.
            _ = TestDatabase.Folder;
            new DocumentgroepCheck().Handle();
            int count;
            using (var uow = new UnitOfWork())
            {
                count = uow.Query<Documentgroep>().Count();
                var root = uow.Query<Documentgroep>().Single(d => d.Naam == "Documenten" && d.Parent == null);
                Assert.Equal(Applicatie.Algemeen, root.Applicatie);
                var bijlages = uow.Query<Documentgroep>().Single(d => d.Naam == "Bijlages briefwisseling");
                Assert.Equal(root.ID, bijlages.Parent.ID);
                Assert.Equal(typeof(BriefwisselingBijlage).ClsGuid(), bijlages.ClsGuid);
                Assert.True(bijlages.Verborgen);
                var klant = uow.Query<Documentgroep>().Single(d => d.Naam == "Klant" && d.Parent != null && d.Parent.ID == root.ID);
                // At least one group must sit two levels below "Klant", so the tree is seeded
                // deeper than one level there.
                Assert.Contains(uow.Query<Documentgroep>(), d => d.Parent != null && d.Parent.Parent != null && d.Parent.Parent.ID == klant.ID);
                bijlages.Verborgen = false;
                bijlages.DocsMogelijk = false;
                uow.CommitChanges();
            }

            new DocumentgroepCheck().Handle();

            using (var uow = new UnitOfWork())
            {
                // An equal count shows the second run added no duplicate groups.
                Assert.Equal(count, uow.Query<Documentgroep>().Count());
                var bijlages = uow.Query<Documentgroep>().Single(d => d.Naam == "Bijlages briefwisseling");
                Assert.True(bijlages.Verborgen);
                Assert.True(bijlages.DocsMogelijk);
            }
        }
    }
}
