/*
 * Defines the persistent salutation record stored in table NAW_AanspreekTitel and paired with
 * SalutationDTO through the inherited cloud base type. The title text is the display value, the
 * lookup display field and the caption source, and a database index keeps it unique.
 * GetQueryableLookupList gives lookup screens a filtered, trimmed projection of the same rows.
 */
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using System;

namespace Cytato.Data.Modules.NAW.Data {
    using Cloud;
    using Cloud.Models.NAW;
    using Cytato.Data.Attributes;
    using Cytato.Data.Modules.SYS.Data.Enums;
    using Vertalingen.Literals;

    [DeferredDeletion(false)]
    [DefaultPropertyEnabled, ClsGuid("6f04c174-4bda-44a8-9e35-0a33f8e55b67"), Caption("Aanspreektitels")]
    [ShowInMenu(ApplicatieModule.NAW, @"Aanspreektitels",
        Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Persistent("NAW_AanspreekTitel")]
    public sealed class Aanspreektitel : CustomCloudXPObject<Aanspreektitel, SalutationDTO>
    {
        /// <summary>
        /// Backing field for DefaultValueAanhef, written through SetPropertyValue so XPO registers
        /// the change.
        /// </summary>
        private bool _defaultValueAanhef;
        private string _titel;

        public Aanspreektitel() : base(null)
        {
        }

        public Aanspreektitel(Session session) : base(session)
        {
        }

        public override string DisplayValue => Titel;

        public override string Caption
        {
            get
            {
                // New unsaved records get the fixed add caption, and saved ones insert Titel into
                // the formatted resource text. A null Titel is formatted as an empty string.
                return IsNewRecord
                    ? Resources.Aanspreektitel_Caption_Aanspreektitel___Toevoegen
                    : string.Format(Resources.Aanspreektitel_Caption_Aanspreektitel____0_, Titel);
            }
        }

        /// <summary>
        /// The unique index means two records with the same title text cannot both be saved.
        /// </summary>
        [EditCategory("Algemeen"), IsLookupDisplayField, Size(40), SyncSize(30), Indexed(Unique = true)]
        [ShowInSearcher(true, false), MailMergeField]
        [MapTo("Title")]
        public string Titel
        {
            get => _titel;
            set => SetPropertyValue(nameof(Titel), ref _titel, value);
        }


        /// <summary>
        /// Read-only view of the inherited IsDefaultValue flag. With no setter, XPO does not store
        /// it as a column.
        /// </summary>
        [ShowInSearcher(true, false), Caption("Gebruik als standaard aanspreektitel")]
        public bool Default => IsDefaultValue;

        [EditCategory("Algemeen"), ShowInSearcher(true, false), Caption("Gebruik als standaard aanheftitel")]
        public bool DefaultValueAanhef
        {
            get => _defaultValueAanhef;
            set => SetPropertyValue(nameof(DefaultValueAanhef), ref _defaultValueAanhef, value);
        }

        [Persistent]

        public bool IsDataSync { get; set; }

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            var q = new XPQuery<Aanspreektitel>(uow);
            // A null expression, or one of any other shape, falls back to p => true, so every
            // title is returned; for example, a filter typed for Bankinstantie is ignored here.
            var exp = expression as Expression<Func<Aanspreektitel, bool>> ?? (p => true);
            // Projects only ID and Titel, so callers get an anonymous type rather than
            // Aanspreektitel objects.
            return q.Where(exp).Select(k => new
            {
                k.ID,
                k.Titel,
            });
        }
    }
}
