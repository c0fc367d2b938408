/*
 * Persisted XPO record in table BRF_Bijlage that holds four description texts and the Applicatie
 * it belongs to. GetQueryableLookupList builds a deferred query over these records through a
 * UnitOfWork and projects each one to an ID plus description pair. GetEmailAttachmentName picks
 * one of the four description fields according to the Taal value passed in. Every property setter
 * goes through the base class's SetPropertyValue, so edits follow the same path as other framework
 * records.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using System;
using System.Linq;

namespace Cytato.Data.Modules.BRF.Data
{
    [ClsGuid("2364C6B5-036D-4679-8A0C-696194374E91")]
    [Persistent("BRF_Bijlage")]
    [DeferredDeletion(false)]
    [Caption("Bijlages")]
    public class Bijlage : CustomXPObject<Bijlage>
    {
        #region fields
        private Applicatie _applicatie;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        #endregion

        #region Properties
        /// <summary>
        /// Only OmschrijvingN is used, so a record with only the F, D or E text filled in displays
        /// as null.
        /// </summary>
        public override string DisplayValue => OmschrijvingN;

        /// <summary>
        /// New records get a fixed caption. Saved records append OmschrijvingN, and a null
        /// OmschrijvingN leaves just "Bijlage - ".
        /// </summary>
        public override string Caption => IsNewRecord ? $"Bijlage - Toevoegen" : "Bijlage - " + OmschrijvingN;

        public Applicatie Applicatie
        {
            get => _applicatie;
            set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
        }

        /// <summary>
        /// Size(80) sets the persisted column length for this text, and the same limit is repeated
        /// on the other three description properties.
        /// </summary>
        [Size(80)]
        [PropertyOrder(0)]
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        [Caption("Omschrijving")]
        public string OmschrijvingN
        {
            get => _omschrijvingN;
            set => SetPropertyValue(nameof(OmschrijvingN), ref _omschrijvingN, value);
        }

        [Size(80)]
        [PropertyOrder(1)]
        [EditCategory("Algemeen")]
        [ShowInSearcher(false, true)]
        [Caption("Frans")]
        public string OmschrijvingF
        {
            get => _omschrijvingF;
            set => SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value);
        }

        [Size(80)]
        [PropertyOrder(2)]
        [EditCategory("Algemeen")]
        [ShowInSearcher(false, true)]
        [Caption("Duits")]
        public string OmschrijvingD
        {
            get => _omschrijvingD;
            set => SetPropertyValue(nameof(OmschrijvingD), ref _omschrijvingD, value);
        }

        [Size(80)]
        [PropertyOrder(3)]
        [EditCategory("Algemeen")]
        [ShowInSearcher(false, true)]
        [Caption("Engels")]
        public string OmschrijvingE
        {
            get => _omschrijvingE;
            set => SetPropertyValue(nameof(OmschrijvingE), ref _omschrijvingE, value);
        }
        #endregion

        #region Collections

        #endregion

        #region Share
        #region Share in external assembly

        /// <summary>
        /// The `as` cast yields null when the expression is null or is not an
        /// Expression&lt;Func&lt;Bijlage, bool&gt;&gt;. In that case the default filter applies,
        /// which keeps only records whose Applicatie equals Global.Data.Applicatie. The result is a
        /// non-generic IQueryable of anonymous { ID, Omschrijving } rows. It runs against the given
        /// UnitOfWork only when it is enumerated.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            return new XPQuery<Bijlage>(uow)
                .Where(expression as System.Linq.Expressions.Expression<Func<Bijlage, bool>> ?? (a => a.Applicatie == Global.Data.Applicatie))
                .Select(k => new
                {
                    k.ID, Omschrijving = k.OmschrijvingN
                });
        }
        #endregion

        /// <summary>
        /// Returns the description field that matches the Taal value. For example, Taal.Frans
        /// returns OmschrijvingF. There is no fallback to OmschrijvingN, so an empty field for that
        /// Taal returns null. Any Taal value other than the four listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetEmailAttachmentName(Taal taal)
        {
            switch (taal)
            {
                case Taal.Nederlands:
                    return OmschrijvingN;
                case Taal.Frans:
                    return OmschrijvingF;
                case Taal.Duits:
                    return OmschrijvingD;
                case Taal.Engels:
                    return OmschrijvingE;
                default:
                    throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The session is handed to the base class, which binds the new record to it.
        /// </summary>
        public Bijlage(Session session) : base(session)
        {
        }
        #endregion

    }
}
