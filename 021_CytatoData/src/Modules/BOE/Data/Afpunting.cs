/*
 * Persists one accounting reconciliation as an XPO object in the BOE_Afpunting table. It records
 * the application it belongs to, a required date, and an aggregated collection of AfpuntingDetail
 * rows that point back to it. The setters go through SetPropertyValue so that XPO tracks each
 * change.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data
{
    ///<summary>
    /// Bewaren welke boekhoudkundige afpunting werd gedaan.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BOE_Afpunting")]
    [ClsGuid("661083cf-28a8-4c17-8640-ba6cdc37edf0")]
    [ImmoFilter(true)]
    public class Afpunting : CustomXPObject<Afpunting>
    {
        public Afpunting(Session session)
            : base(session)
        {
        }

        private Applicatie _applicatie;
        public Applicatie Applicatie
        {
            get => _applicatie;
            set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
        }

        private DateTime _datum;
        [EditCategory("Algemeen")]
        [ShowInSearcher]
        [RequiredField]
        public DateTime Datum
        {
            get => _datum;
            set => SetPropertyValue(nameof(Datum), ref _datum, value);
        }

        /// <summary>
        /// Aggregated makes the detail rows part of this header, so deleting a header also deletes
        /// its details. The association name must match the one on AfpuntingDetail.Afpunting, or
        /// XPO cannot pair the two ends.
        /// </summary>
        [Association("AfpuntingDetail-Afpunting"), Aggregated]
        public XPCollection<AfpuntingDetail> AfpuntingDetailCollection => GetAssociatedCollection<AfpuntingDetail>(nameof(AfpuntingDetailCollection));
    }
}
