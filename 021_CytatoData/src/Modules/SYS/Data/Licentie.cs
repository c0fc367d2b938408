/*
 * Defines the licence record in table SYS_Licentie that office locations belong to. It holds a
 * required name and application, a code used as display value, a uniquely indexed Guid and a
 * report path. KantoorLocatieCollection is the other end of the association on KantoorLocatie, and
 * GetQueryableLookupList supplies filtered licence rows for lookups.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.SYS.Data
{
    [DeferredDeletion(false)]
    [Persistent("SYS_Licentie")]
    [DefaultPropertyEnabled]
    [ClsGuid("c41a1d00-310f-4ee2-86e6-9488be0dcc45")]
    [ShowInMenu(Modules.SYS.Data.Enums.ApplicatieModule.SYS, "Licenties", Enums.Applicatie.Syndic | Enums.Applicatie.Rentmeester)]
    [Caption("Licenties")]
    public class Licentie : CustomXPObject<Licentie>
    {
        private Applicatie _applicatie;
        private string _code;
        private string _guid;
        private string _naam;
        private string _rapportPath;

        /// <summary>
        /// Lists show Code, while the caption and the lookup display field use Naam. Code is not
        /// required, so the display value can be empty.
        /// </summary>
        public override string DisplayValue => Code;

        public override string Caption => base.IsNewRecord
            ? Resources.Licentie_Caption_Licentie___Toevoegen
            : string.Format(Resources.Licentie_Caption_Licentie____0_, Naam);

        [EditCategory("Algemeen")]
        [IsLookupDisplayField]
        [RequiredField]
        [Size(255)]
        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Code")]
        [Casing]
        [Size(100)]
        public string Code
        {
            get => _code;
            set => SetPropertyValue(nameof(Code), ref _code, value);
        }

        [EditCategory("Algemeen")]
        [Indexed(Unique = true)]
        public string Guid
        {
            get => _guid;
            set => SetPropertyValue(nameof(Guid), ref _guid, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Rapport Path (UNC of relatief tov app)")]
        [Size(255)]
        public string RapportPath
        {
            get => _rapportPath;
            set => SetPropertyValue(nameof(RapportPath), ref _rapportPath, value);
        }

        /// <summary>
        /// Required. KantoorLocatie's lookup compares this value with the current application to
        /// choose which locations to offer.
        /// </summary>
        [EditCategory("Algemeen")]
        [RequiredField]
        public Applicatie Applicatie
        {
            get => _applicatie;
            set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
        }

        /// <summary>
        /// Aggregated makes deleting a licence delete its office locations as well. The association
        /// name pairs with KantoorLocatie.Licentie, whose LicentieFK column fills this collection.
        /// </summary>
        [Association("KantoorLocatie-Licentie"), Aggregated]
        public XPCollection<KantoorLocatie> KantoorLocatieCollection => GetAssociatedCollection<KantoorLocatie>(nameof(KantoorLocatieCollection));

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            // The filter applies only if it is an Expression<Func<Licentie, bool>>. A null or
            // differently typed expression falls back to g => true, which returns every licence.
            var query = new XPQuery<Licentie>(uow).Where(expression as Expression<Func<Licentie, bool>> ?? (g => true));
            // Rows carry ID, Code, Naam and the report path renamed to Pad.
            var lookupList = query.Select(g => new { g.ID, g.Code, g.Naam, Pad = g.RapportPath });
            return lookupList;
        }

        public Licentie(Session session) : base(session)
        { }
    }
}
