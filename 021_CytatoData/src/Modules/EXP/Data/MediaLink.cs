/*
 * Maps an XPO persistent object onto the EXP_MediaLink table. Each row links one Media record to a
 * media type, an external reference, four description strings and a GUID string, and the generic
 * base pairs the class with MediaLinkDTO. Every setter goes through SetPropertyValue so XPO tracks
 * changes, and the Media property joins a named association with Media. The static lookup method
 * builds a filtered, deferred query of ID and OmschrijvingN pairs for lookup lists.
 */
using System.Linq;
using AutoMapper.Configuration.Conventions;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.Exp;
using Cytato.Data.Modules.EXP.Data.Enums;

namespace Cytato.Data.Modules.EXP.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows physically instead of marking them as deleted,
    /// so a removed link cannot be recovered from the table.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("EXP_MediaLink")]
    [ClsGuid("7BE44210-3B92-49A0-83ED-EE67264C9951")]
    public sealed class MediaLink : CustomCloudXPObject<MediaLink, MediaLinkDTO>
    {
        #region Private fields

        private string _externeReferentie;
        private Media _media;
        private MediaType _mediaType;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        private string _guid;

        #endregion

        #region Public properties

        /// <summary>
        /// DisplayValue and the caption of a saved record both show OmschrijvingN, so a null
        /// description leaves the display value empty and the caption ending in the separator.
        /// </summary>
        public override string DisplayValue => OmschrijvingN;

        /// <summary>
        /// An unsaved record gets a fixed caption. A saved one embeds the MediaType enum name and
        /// the description, e.g. type X and description Y give "Medialink - X - Y".
        /// </summary>
        public override string Caption => IsNewRecord ? "Medialink - Toevoegen" : $"Medialink - {MediaType} - {OmschrijvingN}";


        /// <summary>
        /// The foreign key is stored in MediaFK. The association name must match its counterpart on
        /// the Media side for XPO to pair the collection with this reference.
        /// </summary>
        [Persistent("MediaFK"), Association("MediaLink-Media")]
        [MapRelationTo("Media")]
        public Media Media { get => _media; set => SetPropertyValue(nameof(Media), ref _media, value); }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Mediatype")]
        [PropertyOrder(0)]
        [ShowInChildRecord(false, true)]
        [MapTo("MediaType")]
        public MediaType MediaType { get => _mediaType; set => SetPropertyValue(nameof(MediaType), ref _mediaType, value); }

        /// <summary>
        /// Size sets the column length, so this reference must fit in 20 characters and each
        /// description in 80.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [ShowInChildRecord(false, true)]
        [Caption("Externe referentie")]
        [Size(20)]
        [PropertyOrder(1)]
        [MapTo("ExternalReference")]
        public string ExterneReferentie { get => _externeReferentie; set => SetPropertyValue(nameof(ExterneReferentie), ref _externeReferentie, value); }

        [ShowInChildRecord, EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Omschrijving")]
        [Size(80)]
        [PropertyOrder(2)]
        [MapTo("DescriptionN")]
        public string OmschrijvingN { get => _omschrijvingN; set => SetPropertyValue(nameof(OmschrijvingN), ref _omschrijvingN, value); }


        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Frans")]
        [ShowInChildRecord(false, true)]
        [Size(80)]
        [PropertyOrder(3)]
        [MapTo("DescriptionF")]
        public string OmschrijvingF { get => _omschrijvingF; set => SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value); }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Duits")]
        [ShowInChildRecord(false, true)]
        [Size(80)]
        [PropertyOrder(4)]
        [MapTo("DescriptionD")]
        public string OmschrijvingD { get => _omschrijvingD; set => SetPropertyValue(nameof(OmschrijvingD), ref _omschrijvingD, value); }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Engels")]
        [ShowInChildRecord(false, true)]
        [Size(80)]
        [PropertyOrder(5)]
        [MapTo("DescriptionE")]
        public string OmschrijvingE { get => _omschrijvingE; set => SetPropertyValue(nameof(OmschrijvingE), ref _omschrijvingE, value); }

        /// <summary>
        /// No Size attribute is given, so the column takes XPO's default string length. The value
        /// is a plain string, not a System.Guid.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Unieke GUID")]
        [PropertyOrder(6)]
        public string Guid { get => _guid; set => SetPropertyValue(nameof(Guid), ref _guid, value); }

        #endregion

        #region LookUp

        /// <summary>
        /// Builds, but does not run, a query over the MediaLink rows of the unit of work's session.
        /// A null expression, or one that is not a predicate over MediaLink, is replaced by a
        /// predicate that accepts every row, so either case lists the whole table.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var q = new XPQuery<MediaLink>((Session)uow);
            var predicate = expression as System.Linq.Expressions.Expression<System.Func<MediaLink, bool>> ??
                            (g => true);


            // The anonymous projection keeps only ID and OmschrijvingN, so callers get untyped
            // rows and cannot reach other MediaLink members through the result.
            return from g in q.Where(predicate)
                   select new
                   {
                       g.ID,
                       g.OmschrijvingN
                   };
        }

        #endregion

        #region XPO fields

        /// <summary>
        /// XPO calls this constructor when it creates or loads instances. It only forwards the
        /// session.
        /// </summary>
        public MediaLink(Session session) : base(session)
        {
        }

        #endregion
    }
}
