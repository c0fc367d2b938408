/*
 * Stores one line of an accounting reconciliation in BOE_AfpuntingDetail. Each line holds its
 * required owning Afpunting, an AfpuntingType saying what kind of item was matched, and that
 * item's integer reference. For example, ReferentieType AankoopfactuurDetail with Referentie 42
 * names purchase-invoice detail 42.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data
{
    /// <summary>
    ///De table waarin we gaan bewaren welke boekhoudkundige afpunting er is gebeurd.
    /// 
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BOE_AfpuntingDetail")]
    [ClsGuid("4e8baf9e-7599-461f-b41b-1242d80f270e")]
    public sealed class AfpuntingDetail : CustomXPObject<AfpuntingDetail>
    {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session">De sessie.</param>

        public AfpuntingDetail(Session session) : base(session)

        {

        }
        private Afpunting _afpunting;

        /// <summary>
        /// The foreign-key column is fixed as AfpuntingFK, and the association name is the same
        /// string used on Afpunting's collection.
        /// </summary>
        [Persistent("AfpuntingFK")] // forceerd zodat assocciatie naam noeientig blijft
        [Association("AfpuntingDetail-Afpunting")]
        [RequiredField]
        public Afpunting Afpunting
        {
            get => _afpunting;
            set => SetPropertyValue<Afpunting>(nameof(Afpunting), ref _afpunting, value);
        }

        private AfpuntingType _referentieType;
        [RequiredField]
        [Caption("Type")]
        public AfpuntingType ReferentieType
        {
            get => _referentieType;
            set => SetPropertyValue(nameof(ReferentieType), ref _referentieType, value);
        }

        /// <summary>
        /// The integer is read together with ReferentieType; XPO stores it as a plain number with
        /// no link to another table.
        /// </summary>
        private int _referentie;

        public int Referentie
        {
            get => _referentie;
            set => SetPropertyValue(nameof(Referentie), ref _referentie, value);
        }
    }
}
