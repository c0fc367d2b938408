/*
 * Stores, per Leverancier and optionally per KantoorLocatie, which Rekening serves as the Kost
 * andere account, in table SYS_StandaardRekeningVHRLeverancier. The class attributes add it to the
 * menu, give it a caption and a fixed class GUID, and each setter routes through SetPropertyValue.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// The two modules are combined with a bitwise OR, so the entry is listed under both BOE and
    /// AAN for the Verhuur application.
    /// </summary>
    [ShowInMenu(ApplicatieModule.BOE | ApplicatieModule.AAN, "Kost andere/agence per leverancier", Applicatie.Verhuur)]
    [Caption("Kost andere/agence per leverancier"), DeferredDeletion(false), ClsGuid("61EF33D0-358F-4A6C-9329-35163C35C862")]
    [Persistent("SYS_StandaardRekeningVHRLeverancier")]
    public class StandaardRekeningVHRLeverancier : CustomXPObject<StandaardRekeningVHRLeverancier>
    {
        private KantoorLocatie _kantoorLocatie;
        private Rekening _kostAndere;
        private Leverancier _leverancier;
        public StandaardRekeningVHRLeverancier( Session session ) : base( session )
        { }


        [EditCategory("Algemeen"), RequiredField, Persistent("LeverancierFK")]
        public Leverancier Leverancier { get => _leverancier; set => SetPropertyValue(nameof(Leverancier), ref _leverancier, value); }
        /// <summary>
        /// Unlike the other two references this is not marked RequiredField, so it may be left
        /// empty.
        /// </summary>
        [EditCategory("Algemeen"), Caption("Kantoorlocatie"), Persistent("KantoorLocatieFK")]
        public KantoorLocatie KantoorLocatie { get => _kantoorLocatie; set => SetPropertyValue(nameof(KantoorLocatie), ref _kantoorLocatie, value); }
        /// <summary>
        /// Required, like Leverancier, so a record cannot be saved without an account.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, Caption("Kost andere"), Persistent("KostAndereFK")]
        public Rekening KostAndere { get => _kostAndere; set => SetPropertyValue(nameof(KostAndere), ref _kostAndere, value); }
    }
}
