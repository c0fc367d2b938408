/*
 * Defines a media channel record in EXP_Media, listed in the NAW menu for three business lines.
 * Through its base class it is paired with the cloud type MediaDTO, and each MapTo attribute names
 * the DTO member that AutoMapper pairs with the property. Nummer and Code are each unique.
 * Geactiveerd is computed from the attached license entries, and the lookup list only shows media
 * belonging to the current application.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;

using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Models.Exp;
using Aan = AutoMapper.Configuration.Conventions;
#endregion

namespace Cytato.Data.Modules.EXP.Data
{
    [DeferredDeletion(false)]
    [Persistent("EXP_Media")]
    [ClsGuid("d0de3527-cd2e-41d6-81c2-9f05990b9815")]
    [ShowInMenu(ApplicatieModule.NAW, "Media", Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Verhuur | Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Syndic | Cytato.Data.Modules.SYS.Data.Enums.Applicatie.Rentmeester)]
    [Caption("Media")]
    public class Media : CustomCloudXPObject<Media, MediaDTO>
    {
        #region BD

        private Applicatie _applicatie;
        private string _code;
        private string _logo;
        private string _naam;
        /// <summary>
        /// Nummer is a byte, so only the values 0 to 255 fit, and the unique index allows each of
        /// them on one record at most.
        /// </summary>
        private byte _nummer;
        private string _url;
        private string _guid;
        #endregion
        #region Builders
        public Media(Session session) : base(session) 
        { }
        #endregion

        #region Formu
        public override string DisplayValue => Naam;

        [RequiredField]
        [PropertyOrder(0)]
        [Aan.MapTo(nameof(MediaDTO.Application))]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue("Applicatie", ref _applicatie, value); }
        }
        [EditCategory("Algemeen")]
        [ShowInSearcher(true)]
        [Indexed(Unique = true)]
        [RequiredField]
        [PropertyOrder(1)]
        [Aan.MapTo(nameof(MediaDTO.Number))]
        public byte Nummer
        {
            get { return _nummer; }
            set { SetPropertyValue("Nummer", ref _nummer, value); }
        }
        [EditCategory("Algemeen")]
        [ShowInSearcher(true)]
        [Casing]
        [Size(3)]
        [Indexed(Unique = true)]
        [RequiredField]
        [PropertyOrder(2)]
        [Aan.MapTo(nameof(MediaDTO.Code))]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue("Code", ref _code, value); }
        }
        [EditCategory("Algemeen")]
        [ShowInSearcher(true)]
        [Size(40)]
        [RequiredField]
        [PropertyOrder(3)]
        [Aan.MapTo(nameof(MediaDTO.Name))]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }
        [EditCategory("Algemeen")]
        [Size(250)]
        [PropertyOrder(4)]
        [Aan.MapTo(nameof(MediaDTO.Logo))]

        public string Logo
        {
            get { return _logo; }
            set { SetPropertyValue("Logo", ref _logo, value); }
        }
        [EditCategory("Algemeen")]
        [Size(250)]
        [PropertyOrder(5)]
        [Repository(RepositoryItem.LinkEdit)]
        [Aan.MapTo(nameof(MediaDTO.Url))]
        public string Url
        {
            get { return _url; }
            set { SetPropertyValue("Url", ref _url, value); }
        }
        /// <summary>
        /// Guid has no MapTo attribute, unlike the other editable properties, so these attributes
        /// give it no DTO counterpart. The editor shows it read-only.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Unieke GUID")]
        [PropertyOrder(7)]
        public string Guid
        {
            get { return _guid; }
            set { SetPropertyValue("Guid", ref _guid, value); }
        }
        /// <summary>
        /// The alias counts LicentieMedia entries whose Media is this record, with ^.^.This
        /// reaching back out to the outer Media. iif turns the count into a bool: 0 entries gives
        /// false, and 1 or more gives true. Because it is a persistent alias, it can be searched
        /// and filtered in queries, and the getter reads it through EvaluateAlias.
        /// </summary>
        [PersistentAlias("iif([<Media>][LicentieMediaCollection[Media = ^.^.This]].Count() > 0, true, false)")]
        [ShowInSearcher(true)]
        public bool Geactiveerd => (bool)EvaluateAlias(nameof(Geactiveerd));

        /// <summary>
        /// With Aggregated, the license entries belong to the Media and are deleted together with
        /// it.
        /// </summary>
        [Association("LicentieMedia-Media")]
        [Aggregated]
        public XPCollection<LicentieMedia> LicentieMediaCollection => GetAssociatedCollection<LicentieMedia>(nameof(LicentieMediaCollection));

        #endregion

        #region Lookup

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            // Applicatie is compared by its flags, as in the searcher, so a media whose Applicatie
            // holds the current application's flags is kept. A
            // null expression keeps every row, and only ID and Naam are projected.
            return new XPQuery<Media>(uow)
                .Where(l => (l.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie)
                .Where((Expression<Func<Media, bool>>)expression ?? (k => true))
                .Select(k => new { k.ID, Naam = k.Naam });
        }

        #endregion

    }
}
