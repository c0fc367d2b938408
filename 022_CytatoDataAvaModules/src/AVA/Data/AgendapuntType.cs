/*
 * Persists types in the AVA_AgendapuntType table through XPO. Each type has a unique code,
 * descriptions in four columns and four boolean flags, and its setters go through SetPropertyValue
 * so XPO tracks changes. The static lookup method builds a deferred LINQ query that filters by a
 * caller's predicate and projects ID, Code and one description as a lookup list.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    [DeferredDeletion(false)]
    [Persistent("AVA_AgendapuntType")]
    [ClsGuid("13caf1af-52d8-476c-9170-854057ee0beb")]
    public class AgendapuntType : CustomXPObject<AgendapuntType>
    {
        private bool _aantal;
        private string _code;
        private bool _extraKeuzes;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        private bool _percentageExtraKeuzes;
        private bool _stemmen;

        /// <summary>
        /// The unique index makes the database reject a second row with the same Code, so saving a
        /// duplicate fails at commit.
        /// </summary>
        [ShowInChildRecord]
        [ShowInSearcher]
        [Size(20)]
        [RequiredField]
        [EditCategory("Algemeen")]
        [Indexed(Unique = true)]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue("Code", ref _code, value); }
        }

        /// <summary>
        /// Only OmschrijvingN is shown in child records and returned by the lookup query; the other
        /// three descriptions appear only in the searcher.
        /// </summary>
        [ShowInChildRecord]
        [ShowInSearcher]
        [Size(100)]
        [EditCategory("Algemeen")]
        [Caption("Omschrijving")]
        public string OmschrijvingN
        {
            get { return _omschrijvingN; }
            set { SetPropertyValue("OmschrijvingN", ref _omschrijvingN, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        [Caption("Frans")]
        public string OmschrijvingF

        {
            get { return _omschrijvingF; }
            set { SetPropertyValue("OmschrijvingF", ref _omschrijvingF, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        [Caption("Duits")]
        public string OmschrijvingD

        {
            get { return _omschrijvingD; }
            set { SetPropertyValue("OmschrijvingD", ref _omschrijvingD, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        [Caption("Engels")]
        public string OmschrijvingE

        {
            get { return _omschrijvingE; }
            set { SetPropertyValue("OmschrijvingE", ref _omschrijvingE, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInSearcher]
        public bool Stemmen
        {
            get { return _stemmen; }
            set { SetPropertyValue("Stemmen", ref _stemmen, value); }
        }

        [Caption("Extra keuzes")]
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        public bool ExtraKeuzes
        {
            get { return _extraKeuzes; }
            set { SetPropertyValue("ExtraKeuzes", ref _extraKeuzes, value); }
        }

        [Caption("Percentage extra keuzes")]
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        public bool PercentageExtraKeuzes
        {
            get { return _percentageExtraKeuzes; }
            set { SetPropertyValue("PercentageExtraKeuzes", ref _percentageExtraKeuzes, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInSearcher]
        public bool Aantal
        {
            get { return _aantal; }
            set { SetPropertyValue("Aantal", ref _aantal, value); }
        }

        /// <summary>
        /// The expression is cast to a predicate over AgendapuntType. If it is null or of another
        /// type, the cast gives null and g =&gt; true is used, so every row is returned. For
        /// example, g =&gt; g.Stemmen keeps only types with Stemmen set, while an untyped
        /// expression drops the filter without error. Nothing runs until the result is enumerated
        /// on the given unit of work.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            return new
                XPQuery<AgendapuntType>(uow)
                .Where(((expression as Expression<System.Func<AgendapuntType, bool>>) ?? (g => true)))
                .Select(g => new { g.ID, g.Code, Omschrijving = g.OmschrijvingN });
        }

        /// <summary>
        /// XPO requires this session constructor to load and create objects.
        /// </summary>
        public AgendapuntType(Session session) : base(session)
        {
        }
    }
}
