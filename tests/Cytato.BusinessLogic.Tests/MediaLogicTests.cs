/*
 * Checks that CreateOrUpdateMediaLinkForMyRentPro is repeatable. After a media record is seeded
 * and the call runs twice for it, the link count must be the same fixed number and the "Villa"
 * type link must exist only once.
 */
using System.Linq;
using DevExpress.Xpo;
using Cytato.BusinessLogic.Modules.EXP.Logic;
using Cytato.Data.Modules.EXP.Data;
using Cytato.Data.Modules.EXP.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Xunit;

namespace Cytato.BusinessLogic.Tests
{
    public class MediaLogicTests
    {
        [Fact]
        public void CreatingTheMediaLinksASecondTimeUpdatesThemInsteadOfAddingThemAgain()
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                new Media(uow) { Applicatie = Applicatie.Syndic, Nummer = 1, Code = "VH", Naam = "Verhuur", Guid = "verhuur-media" };
                uow.CommitChanges();
            }

            new MediaLogic().CreateOrUpdateMediaLinkForMyRentPro(Applicatie.Syndic, "VH", "verhuur-media");
            new MediaLogic().CreateOrUpdateMediaLinkForMyRentPro(Applicatie.Syndic, "VH", "verhuur-media");

            using (var uow = new UnitOfWork())
            {
                var links = uow.Query<MediaLink>().Where(l => l.Media != null && l.Media.Guid == "verhuur-media").ToList();
                // Twenty-three is the count after both calls; a second pass that added links would
                // raise it.
                Assert.Equal(23, links.Count);
                Assert.Single(links, l => l.MediaType == MediaType.Soort && l.ExterneReferentie == "Villa");
            }
        }
    }
}
