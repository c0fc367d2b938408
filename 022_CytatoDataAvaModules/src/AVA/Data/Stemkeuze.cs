/*
 * Records one chosen option of a vote: each Stemkeuze links a Stem, held in the property named
 * StemResultaat, to an AlgemeneVergaderingAgendapuntKeuze held in the property named
 * AlgemeneVergaderingAgendapunt, and is saved and deleted with its Stem through the aggregated
 * Stem-Stemkeuze association.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using System;
using System.Linq;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [DeferredDeletion(false), Persistent(@"AVA_Stemkeuze"), ClsGuid("59d5c744-a99d-4d4f-9a81-204304f38380")]
    public class Stemkeuze : CustomXPObject<Stemkeuze>
    {
        public Stemkeuze(Session session) : base(session)
        {
        }

        private Stem _stem;

        /// <summary>
        /// Required owner vote; the association name pairs with Stem.StemkeuzeCollection.
        /// </summary>
        [Persistent("StemFK"), EditCategory("Algemeen"), ShowInSearcher, RequiredField, Caption("Stem"), Association("Stem-Stemkeuze")]
        public Stem StemResultaat
        {
            get { return _stem; }
            set { SetPropertyValue(nameof(StemResultaat), ref _stem, value); }
        }

        private AlgemeneVergaderingAgendapuntKeuze _algemeneVergaderingAgendapuntKeuze;

        [EditCategory("Algemeen"), RequiredField, Caption("Keuze"), Association("AlgemeneVergaderingAgendapuntKeuze-Stemkeuze"), Persistent("AlgemeneVergaderingAgendapuntKeuzeFK")]
        public AlgemeneVergaderingAgendapuntKeuze AlgemeneVergaderingAgendapunt
        {
            get { return _algemeneVergaderingAgendapuntKeuze; }
            set { SetPropertyValue(nameof(AlgemeneVergaderingAgendapunt), ref _algemeneVergaderingAgendapuntKeuze, value); }
        }

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var query = new XPQuery<Stemkeuze>(uow);

            // Projects ID and the owning vote's StemVoor flag; a filter of another expression
            // type, or null, becomes an always-true predicate that returns every row.
            var expressionFilter = expression as System.Linq.Expressions.Expression<Func<Stemkeuze, bool>>;
            var filter = expressionFilter ?? (g => (true));

            return query
                .Where(filter)
                .Select(g => new
                {
                    ID = g.ID,
                    StemVoor = g.StemResultaat.StemVoor,
                });
        }


    }
}
