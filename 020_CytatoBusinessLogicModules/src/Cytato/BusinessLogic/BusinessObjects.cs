/*
 * Binds the data classes of several modules to newly created business logic objects by calling the
 * static RegisterBusinessObject hook on each data class, and detaches them again through
 * UnRegisterBusinessObject. Per its summary, the registered object is what the framework hands out
 * when a DML operation on that class is requested, so RegisterBusinessObjects has to run before
 * such operations start. UnRegisterBusinessObjects works through its own, separately maintained
 * list of the same kind of calls. LogicBase gives logic classes an XPO UnitOfWork, either handed
 * in from outside or created lazily over the framework's shared data layer.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using DevExpress.Data.Filtering;
using Cytato;

using Cytato.BusinessLogic.Modules.BOE;
using Cytato.BusinessLogic.Modules.BRF;
using Cytato.BusinessLogic.Modules.DOC;
using Cytato.BusinessLogic.Modules.FIN;
using Cytato.BusinessLogic.Modules.HOP;
using Cytato.BusinessLogic.Modules.IMP;
using Cytato.BusinessLogic.Modules.NAW;
using Cytato.BusinessLogic.Modules.PRJ;
using Cytato.BusinessLogic.Modules.RPT;
using Cytato.BusinessLogic.Modules.SYS;

using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.IMP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.PRJ.Data;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.SYS.Data;

using System.Windows.Forms;
using DevExpress.Xpo.DB;

namespace Cytato.BusinessLogic
{
    #region "BusinessObjects"
        /// <summary>
        /// Initialiseert alle businessobjects die in dit assembly gedefineerd zijn. Bepaalt welk business object doorgegeven wordt
        /// aan het framework wanneer er een DML operatie van een bepaalde klasse wordt opgevraagd.
        /// </summary>
        public static class BusinessObjects
        {

            #region "RegisterBusinessObjects"
                /// <summary>
                /// Deze methode registreert alle businessobjects. 
                /// </summary>
                public static void RegisterBusinessObjects()
                {
                // NAW
                    CommunicatieVormRapport.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.CommunicatieVormRapportBL());
                    // Each line builds a new logic instance for one data class, and nothing in
                    // this method checks for an earlier registration, so calling it a second time
                    // passes a second set of new instances to the same hooks.
                    CommunicatieVorm.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.CommunicatieVormBL());
                    Klant.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.KlantBL());
                    Leverancier.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LeverancierBL());
                    SoortContract.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.SoortContractBL());
                    StandaardTechnischeFiche.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.StandaardTechnischeFicheBL());
                    LeverancierGebouw.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LeverancierGebouwBL());
                    Klantcommunicatie.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.KlantcommunicatieBL());
                    Leveranciercommunicatie.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LeveranciercommunicatieBL());
                    Gebouw.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.GebouwBL());
                    Licentie.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LicentieBL());
                    // The two names differ in casing here, Aanspreektitel for the data class and
                    // AanspreekTitelBL for the logic class, so a rename has to follow each
                    // spelling separately.
                    Aanspreektitel.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.AanspreekTitelBL());
                    Rekening.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.RekeningBL());
                    GebouwGroep.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.GebouwGroepBL());
                    Verzekering.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.VerzekeringBL());
                    Onderhoudscontract.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.OnderhoudscontractBL());
                    TechnischeFiche.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.TechnischeFicheBL());
                    // Foto lives in the GEN data namespace, which is not among the using
                    // directives, so it is written out in full; its logic class still comes from
                    // the NAW module.
                    Cytato.Data.Modules.GEN.Data.Foto.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.FotoBL());

                // RPT
                    RapportLink.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.RPT.RapportLinkBL());

                // DOC
                    Document.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.DOC.DocumentBL());
                    // Document and Documentgroep each get their own DOC logic object, so the two
                    // classes are bound independently of each other.
                    Documentgroep.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.DOC.DocumentgroepBL());

                // BRF
                    BriefwisselingGlobal.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingGlobalBL());
                    // The BRF block pairs header classes with their detail classes, for example
                    // Briefwisseling with BriefwisselingDetail and Dossier with Dossierdetail, and
                    // each side is given a separate logic object of its own.
                    Briefwisseling.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingBL());
                    BriefwisselingDetail.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingDetailBL());
                    Dossier.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.DossierBL());
                    Dossierdetail.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.DossierdetailBL());
                    DossierPartij.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.DossierPartijBL());
                    BriefType.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefTypeBL());
                    BriefwisselingConcept.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingConceptBL());
                    BriefwisselingBijlage.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingBijlageBL());
                    Bijlage.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BijlageBL());
                    // The custom merge field class of a brief type is bound last in this BRF
                    // block, after attachments and concepts.
                    BriefTypeCustomMergeField.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefTypeCustomMergeFieldBL());

                // HOP
                    Sleutel.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.SleutelBL());
                    // Sleutel, Uitlening and UitleningDetail form the HOP lending classes, each
                    // registered with its own HOP logic object.
                    Uitlening.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.UitleningBL());
                    UitleningDetail.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.UitleningDetailBL());
                    // Opdracht and its follow-up and settings classes are bound one by one, so a
                    // change to one of them leaves the others untouched.
                    Opdracht.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.OpdrachtBL());
                    Bestek.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.BestekBL());
                    OpdrachtOpvolging.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.OpdrachtOpvolgingBL());
                    OpdrachtInstelling.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.OpdrachtInstellingBL());

                // PRJ
                    Taak.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.PRJ.TaakBL());
                    // Achtergrond, bound just below under a second BRF heading, takes its logic
                    // from the BRF module even though it is listed after PRJ.
                    Prestatie.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.PRJ.PrestatieBL());

                // BRF
                    Achtergrond.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.AchtergrondBL());

                // SYS
                    Gebruiker.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.SYS.GebruikerBL());
                    // The lines under the SYS heading do not all come from SYS: the names of the
                    // logic classes show that some belong to other modules.
                    KantoorLocatie.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.SYS.KantoorLocatieBL());
                    // The data class is spelled StandaardOmschrijving, while its logic class is
                    // StandaardomschrijvingBL, with a lower-case o.
                    StandaardOmschrijving.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.SYS.StandaardomschrijvingBL());
                    // Betaalopdracht and BetaalopdrachtDetail take their logic from the FIN
                    // module, even though they sit under the SYS heading.
                    Betaalopdracht.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.FIN.BetaalopdrachtBL());
                    BetaalopdrachtDetail.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.FIN.BetaalopdrachtDetailBL());
                    // Afpunting and AfpuntingDetail are bound to logic classes from the BOE
                    // module.
                    Afpunting.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BOE.AfpuntingBL());
                    AfpuntingDetail.RegisterBusinessObject(new Cytato.BusinessLogic.Modules.BOE.AfpuntingDetailBL());
            }
            #endregion "RegisterBusinessObjects"

            #region "UnRegisterBusinessObjects"


                /// <summary>
                /// Deze methode registreert alle businessobjects terug uit het register.
                /// </summary>
                public static void UnRegisterBusinessObjects()
                {
                    // NAW
                    CommunicatieVormRapport.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.CommunicatieVormRapportBL());
                    // A line added to RegisterBusinessObjects needs its counterpart added here by
                    // hand, because the two lists are kept separately. The object passed on each
                    // line is newly created, not the one handed over during registration.
                    CommunicatieVorm.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.CommunicatieVormBL());
                    Klant.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.KlantBL());
                    Leverancier.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LeverancierBL());
                    SoortContract.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.SoortContractBL());
                    StandaardTechnischeFiche.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.StandaardTechnischeFicheBL());
                    LeverancierGebouw.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LeverancierGebouwBL());
                    Klantcommunicatie.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.KlantcommunicatieBL());
                    Leveranciercommunicatie.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LeveranciercommunicatieBL());
                    // Gebouw is unbound with a new GebouwBL; how the hook matches it to the
                    // registered entry is decided by the data class.
                    Gebouw.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.GebouwBL());
                    Licentie.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.LicentieBL());
                    Aanspreektitel.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.AanspreekTitelBL());
                    Rekening.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.RekeningBL());
                    GebouwGroep.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.GebouwGroepBL());
                    Verzekering.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.VerzekeringBL());
                    Onderhoudscontract.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.OnderhoudscontractBL());
                    TechnischeFiche.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.NAW.TechnischeFicheBL());

                    // RPT
                    RapportLink.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.RPT.RapportLinkBL());

                    // DOC
                    Document.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.DOC.DocumentBL());
                    // The DOC classes are detached in the same order in which they were
                    // registered.
                    Documentgroep.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.DOC.DocumentgroepBL());

                    // BRF
                    BriefwisselingGlobal.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingGlobalBL());
                    // The BRF header and detail classes are unbound pair by pair, following the
                    // order used at registration.
                    Briefwisseling.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingBL());
                    BriefwisselingDetail.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingDetailBL());
                    Dossier.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.DossierBL());
                    Dossierdetail.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.DossierdetailBL());
                    DossierPartij.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.DossierPartijBL());
                    BriefType.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefTypeBL());
                    BriefwisselingConcept.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingConceptBL());
                    BriefwisselingBijlage.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BriefwisselingBijlageBL());
                    Bijlage.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.BijlageBL());

                    // HOP
                    Sleutel.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.SleutelBL());
                    // The HOP lending classes are unbound in the same sequence as at registration.
                    Uitlening.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.UitleningBL());
                    UitleningDetail.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.UitleningDetailBL());
                    Opdracht.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.OpdrachtBL());
                    Bestek.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.BestekBL());
                    OpdrachtOpvolging.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.OpdrachtOpvolgingBL());
                    OpdrachtInstelling.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.HOP.OpdrachtInstellingBL());

                    // PRJ
                    Taak.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.PRJ.TaakBL());
                    // The PRJ classes Taak and Prestatie are released here, before the second BRF
                    // heading.
                    Prestatie.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.PRJ.PrestatieBL());

                    // BRF
                    Achtergrond.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BRF.AchtergrondBL());

                    // SYS
                    Gebruiker.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.SYS.GebruikerBL());
                    // Under the SYS heading, as at registration, FIN and BOE logic classes are
                    // passed alongside the SYS ones.
                    KantoorLocatie.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.SYS.KantoorLocatieBL());
                    StandaardOmschrijving.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.SYS.StandaardomschrijvingBL());
                    Betaalopdracht.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.FIN.BetaalopdrachtBL());
                    BetaalopdrachtDetail.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.FIN.BetaalopdrachtDetailBL());
                    // The BOE Afpunting pair is detached last, mirroring its place at the end of
                    // registration.
                    Afpunting.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BOE.AfpuntingBL());
                    AfpuntingDetail.UnRegisterBusinessObject(new Cytato.BusinessLogic.Modules.BOE.AfpuntingDetailBL());
                }
            #endregion "UnRegisterBusinessObjects"

    }
    #endregion "BusinessObjects"

    #region "CompilerSwitch"
        /// <summary>
        /// Klasse die dienst doet voor het compileren. 
        /// </summary>
        public class CompilerSwitch
        {

        }
    #endregion "CompilerSwitch"

    #region "LogicBase"
        /// <summary>
        /// Basis klasse voor alle businesslogics. Zorgt voor basisfuncties zoals toegang van UnitOfWork.
        /// </summary>
        public class LogicBase
        {
            #region "Fields"
                /// <summary>
                /// Backing field for Uow; it stays null until the getter first runs or a caller
                /// assigns a value.
                /// </summary>
                private UnitOfWork _uow;
            #endregion "Fields"

            #region "Properties"
                /// <summary>
                /// Geeft de unitofwork van de huidige businesslogic terug. Indien er geen unitofwork voor handen is wordt
                /// er standaard een nieuwe unitofwork aangemaakt die gebruik maakt van dezelfde datalaag die het framework heeft 
                /// aangelegd. 
                /// Een unit of work mag echter door de factory via een setter doorgegeven worden. 
                /// </summary>
                public UnitOfWork Uow
                {
                    // The getter creates the unit of work lazily, so a logic object that never
                    // touches data never opens a session.
                    get
                    {
                        // Because of this null check, assigning null resets the property: the next
                        // read builds a fresh UnitOfWork, and any changes pending in the dropped
                        // one can no longer be reached through this object.
                        if (_uow == null)
                        {
                            // The new UnitOfWork runs over
                            // Wellevel.Framework.Global.Data.SimpleDataLayer, so it reaches the
                            // same database as the framework. It is still a separate XPO session,
                            // and XPO does not allow persistent objects from different sessions to
                            // be mixed.
                            _uow = new UnitOfWork(Wellevel.Framework.Global.Data.SimpleDataLayer);
                        }
                        // Later reads return this same instance until the setter replaces it.
                        return _uow;
                    }
                    // Assigning the caller's UnitOfWork makes this logic object work in the
                    // caller's session, so its changes can be committed together with the
                    // caller's.
                    set
                    {
                        // The value is stored as given, and this class itself neither commits nor
                        // disposes it.
                        _uow = value;
                    }
                }
            #endregion "Properties"
        }
    #endregion "LogicBase"
}
