/*
 * Makes sure a fixed tree of Documentgroep records exists in the database: missing groups are
 * created and existing ones get their flags refreshed. Handle builds the tree from the top down by
 * calling CheckOrCreate once per node and keeps each returned node as the parent for later calls,
 * so a parent must be resolved before any of its children. Both methods share one UnitOfWork
 * field. It is committed once at the end of Handle and disposed in a finally block, so Handle
 * should be called only once per instance.
 */
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.BusinessLogic.DbUpdates
{
    /// <summary>
    /// Positional arguments to CheckOrCreate follow a fixed order: parent, Applicatie, name, then
    /// hidden, documents allowed, subgroups allowed, correspondence allowed, export allowed, export
    /// default, and ClsGuid. Swapping two of the bool arguments compiles silently and changes which
    /// flag is stored.
    /// </summary>
    public class DocumentgroepCheck
    {
        /// <summary>
        /// Every object created or changed by CheckOrCreate belongs to this unit of work. Nothing
        /// is written to the database until Handle calls CommitChanges.
        /// </summary>
        private readonly UnitOfWork _uow = new UnitOfWork();

        /// <summary>
        /// Returns the group with this name under root, or under nothing when root is null. If no
        /// such group is found, a new one is created with all the given settings. If one is found,
        /// only some of its settings are overwritten. Either way the result can serve as root for
        /// the next level of calls.
        /// </summary>
        private Documentgroep CheckOrCreate(Documentgroep root, Applicatie applicatie, string naam, bool verborgen, bool docsmogelijk, bool subsmogelijk, bool briefwisselingmogelijk, bool exportmogelijk, bool exportdefault, string clsGuid)
        {
            Documentgroep result; 
            // With a parent, the match needs both the name and the parent ID. So "Manuele
            // beweging" under three different parents gives three separate records, and a child
            // named "Opdracht" under a group also named "Opdracht" does not match its parent.
            // Without a parent, the match is by name alone and the first hit is returned.
            if (root != null)
                result = _uow.Query<Documentgroep>().FirstOrDefault(l => l.Naam == naam && l.Parent.ID == root.ID);
            else
                result = _uow.Query<Documentgroep>().FirstOrDefault(l => l.Naam == naam);

            if (result == null)
            {
                // BusinessLogicDisabled is set in the initializer, so NoBusinessLogic is in effect
                // while all the properties below are assigned. Only after that is it switched to
                // Force.
                result = new Documentgroep(_uow) { BusinessLogicDisabled = BusinessLogicDisabled.NoBusinessLogic };
                result.Applicatie = applicatie;
                result.Naam = naam;
                // The name and every description variant start out as the same text. A new group
                // called "Rappel" gets "Rappel" in Naam, NaamF and all four Omschrijving fields.
                result.NaamF = naam;
                result.Omschrijving = naam;
                result.OmschrijvingF = naam;
                result.OmschrijvingD = naam;
                result.OmschrijvingE = naam;
                // Beschermd is set only here, so it applies only to groups this method creates.
                // Existing groups keep whatever value they already have.
                result.Beschermd = true;
                result.Verborgen = verborgen;
                result.DocsMogelijk = docsmogelijk;
                result.SubsMogelijk = subsmogelijk;
                result.BriefwisselingMogelijk = briefwisselingmogelijk;
                result.ExportMogelijk = exportmogelijk;
                result.ExportDefault = exportdefault;

                // A null root leaves Parent null. This happens only for the top-level "Documenten"
                // group, which becomes the root of the tree.
                result.Parent = root;
                result.ClsGuid = clsGuid;
                // Force is assigned as the last step, after every property has been filled in
                // while NoBusinessLogic was in effect.
                result.BusinessLogicDisabled = BusinessLogicDisabled.Force;
            }
            else
            {
                // An existing group gets Applicatie, Verborgen, DocsMogelijk, SubsMogelijk,
                // BriefwisselingMogelijk and ClsGuid overwritten from the arguments. Naam, Parent,
                // Beschermd, ExportMogelijk and ExportDefault are left as stored. So a changed
                // export argument in Handle only takes effect for groups that do not exist yet.
                result.Applicatie = applicatie;
                result.Verborgen = verborgen;
                result.DocsMogelijk = docsmogelijk;
                result.SubsMogelijk = subsmogelijk;
                result.BriefwisselingMogelijk = briefwisselingmogelijk;
                result.ClsGuid = clsGuid;
                // Empty descriptions are filled in, and Omschrijving must be handled first because
                // the other three copy from it. Example: if Omschrijving is "Klantdocs" and
                // OmschrijvingF is empty, OmschrijvingF becomes "Klantdocs". If Omschrijving is
                // also empty, it first becomes the name, and the empty variants then take the name
                // as well.
                if (string.IsNullOrEmpty(result.Omschrijving)) { result.Omschrijving = naam; }
                if (string.IsNullOrEmpty(result.OmschrijvingF)) { result.OmschrijvingF = result.Omschrijving; }
                if (string.IsNullOrEmpty(result.OmschrijvingD)) { result.OmschrijvingD = result.Omschrijving; }
                if (string.IsNullOrEmpty(result.OmschrijvingE)) { result.OmschrijvingE = result.Omschrijving; }
            }

            // The same object comes back whether it was found or created. This lets Handle chain a
            // new node under a parent that was created only moments earlier in the same unit of
            // work.
            return result;
        }

        /// <summary>
        /// Walks the whole tree in a fixed order of parents before children, then commits once.
        /// Each variable holding a returned group exists only so it can be passed as root to the
        /// calls that follow.
        /// </summary>
        public void Handle()
        {
            // The finally block disposes the unit of work even when a call throws. In that case
            // CommitChanges is skipped, so none of the creations or updates from this run are
            // written.
            try
            {
                //root
                Documentgroep root = CheckOrCreate(null, Applicatie.Algemeen, "Documenten", false, false, false, false, false, false, null);
                //root fixed
                CheckOrCreate(root, Applicatie.Algemeen, "Bijlages briefwisseling", true, true, false, false, false, false, typeof(BriefwisselingBijlage).ClsGuid());
                // The groups directly under the root are mostly hidden (first flag true) but allow
                // documents. None of them allow subgroups, correspondence or export.
                CheckOrCreate(root, Applicatie.Algemeen, "Briefwisseling concept", true, true, false, false, false, false, typeof(BriefwisselingConcept).ClsGuid());
                CheckOrCreate(root, Applicatie.Algemeen, "Documenten dossier", true, true, false, false, false, false, typeof(Dossierdetail).ClsGuid());
                CheckOrCreate(root, Applicatie.Algemeen, "Typebrieven", true, true, false, false, false, false, typeof(BriefType).ClsGuid());
                CheckOrCreate(root, Applicatie.Algemeen, "Achtergronden", true, true, false, false, false, false, typeof(Achtergrond).ClsGuid());
                CheckOrCreate(root, Applicatie.Algemeen, "Rapporten algemeen", true, true, false, false, false, false, typeof(Rapport).ClsGuid());
                // "Bijlage" is the one fixed group under the root with the hidden flag false.
                CheckOrCreate(root, Applicatie.Algemeen, "Bijlage", false, true, false, false, false, false, typeof(Bijlage).ClsGuid());
                // The three report groups share the Rapport ClsGuid. They differ only in name and
                // Applicatie, and their names keep the lookups apart because all three have the
                // same parent.
                Documentgroep root_Syndic = CheckOrCreate(root, Applicatie.Syndic, "Rapporten syndic", true, true, false, false, false, false, typeof(Rapport).ClsGuid());
                Documentgroep root_Rentmeester = CheckOrCreate(root, Applicatie.Rentmeester, "Rapporten rentmeester", true, true, false, false, false, false, typeof(Rapport).ClsGuid());
                Documentgroep root_Verhuur = CheckOrCreate(root, Applicatie.Verhuur, "Rapporten verhuur", true, true, false, false, false, false, typeof(Rapport).ClsGuid());
                // Some groups take a literal GUID string as ClsGuid instead of
                // typeof(...).ClsGuid(). These strings are stored exactly as written, in upper or
                // lower case.
                CheckOrCreate(root, Applicatie.Syndic, "Import detail wachtrij", true, true, false, false, false, false, "a9845cc1-fe4c-4ced-8143-e0c0662f183d");


                //root fixed - rentmeester
                CheckOrCreate(root, Applicatie.Rentmeester, "Checklist intrede rentmeester", false, true, false, false, true, true, "13EAE7B5-32B4-42CA-A2D6-3EF4C7927AD0");
                //root fixed - verhuren
                CheckOrCreate(root, Applicatie.Verhuur, "Checklist intrede verhuur", false, true, false, false, true, true, "5AE85095-A723-4CD5-AF51-D00E058736B9");
                
                //root fixed - rentmeester
                CheckOrCreate(root, Applicatie.Rentmeester, "Checklist uittrede rentmeester", false, true, false, false, true, true, "183AA004-AF0E-482C-AD97-4466E93A9745");
                //root fixed - verhuren
                CheckOrCreate(root, Applicatie.Verhuur, "Checklist uittrede verhuur", false, true, false, false, true, true, "F93D1654-E367-4275-B612-8F065CEC552C");

                //root fixed - verhuren
                CheckOrCreate(root, Applicatie.Verhuur, "Aanbieding", false, true, false, false, false, false, "10209190-8AFB-4F42-A18C-E51277263DDF");

                #region Cytato
                // "Cytato" is a visible container that allows neither documents nor subgroups and
                // carries no ClsGuid. Its children per application hang beneath it.
                Documentgroep cytato = CheckOrCreate(root, Applicatie.Algemeen, "Cytato", false, false, false, false, false, false, null);
                //Cytato
                Documentgroep cytato_Syndic = CheckOrCreate(cytato, Applicatie.Syndic, "Cytato syndic", false, false, false, false, false, false, null);
                // "Publicatie" and "Algemene portaal documenten" are the only children of "Cytato
                // syndic" with export allowed and exported by default.
                CheckOrCreate(cytato_Syndic, Applicatie.Syndic, "Publicatie", false, true, false, false, true, true, "67b45fa3-1e9b-4179-a92e-2ecb8d418b47");
                CheckOrCreate(cytato_Syndic, Applicatie.Syndic, "Algemene portaal documenten", false, true, false, false, true, true, "053b07ba-d300-4a2f-b854-a4dfd2cc81c1");
                CheckOrCreate(cytato_Syndic, Applicatie.Syndic, "Manuele beweging", false, true, false, false, false, false, "b1136bdc-794c-470e-9e38-cc5a13b8dca6");
                CheckOrCreate(cytato_Syndic, Applicatie.Syndic, "Financiële verrichting", false, true, false, false, false, false, "4ca05583-9429-4981-ad98-88f6ae564cb7");
                //Cytato
                Documentgroep cytato_Verhuur = CheckOrCreate(cytato, Applicatie.Verhuur, "Cytato verhuur", false, false, false, false, false, false, null);
                // The Verhuur and Rentmeester branches reuse the same names and GUIDs. They stay
                // separate records because each lookup is scoped to its own parent, "Cytato
                // verhuur" or "Cytato rentmeester".
                CheckOrCreate(cytato_Verhuur, Applicatie.Verhuur, "Manuele beweging", false, true, false, false, false, false, "88815495-7CA3-4D1E-86AF-FAEF69F8BDC3");
                CheckOrCreate(cytato_Verhuur, Applicatie.Verhuur, "Financiële verrichting", false, true, false, false, false, false, "3EC189FF-854F-48DF-BFFD-C4E785B00D27");
                //Cytato
                Documentgroep cytato_Rentmeester = CheckOrCreate(cytato, Applicatie.Rentmeester, "Cytato rentmeester", false, false, false, false, false, false, null);
                // These two calls pass exactly the same name and GUID as the two under "Cytato
                // verhuur". Only the parent and Applicatie differ.
                CheckOrCreate(cytato_Rentmeester, Applicatie.Rentmeester, "Manuele beweging", false, true, false, false, false, false, "88815495-7CA3-4D1E-86AF-FAEF69F8BDC3");
                CheckOrCreate(cytato_Rentmeester, Applicatie.Rentmeester, "Financiële verrichting", false, true, false, false, false, false, "3EC189FF-854F-48DF-BFFD-C4E785B00D27");
                #endregion

                #region Klant

                // The customer branch root takes its ClsGuid from the Klant type. Like the other
                // branch roots, it allows neither documents nor subgroups.
                Documentgroep klant = CheckOrCreate(root, Applicatie.Algemeen, "Klant", false, false, false, false, false, false, typeof(Klant).ClsGuid());

                #region bwklant
                // This container uses the BriefwisselingDetail ClsGuid. Its four children are the
                // customer groups with correspondence allowed (fourth flag true), one per
                // Applicatie value.
                Documentgroep klant_Bwklant = CheckOrCreate(klant, Applicatie.Algemeen, "Briefwisseling klant", false, false, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                //bw klant
                CheckOrCreate(klant_Bwklant, Applicatie.Algemeen, "Briefwisseling klant algemeen", false, true, false, true, false, false, null);
                // The only thing separating these correspondence groups is the application suffix
                // in the name and the Applicatie argument. All their flags and the null ClsGuid
                // are identical.
                CheckOrCreate(klant_Bwklant, Applicatie.Syndic, "Briefwisseling klant syndic", false, true, false, true, false, false, null);
                CheckOrCreate(klant_Bwklant, Applicatie.Verhuur, "Briefwisseling klant verhuur", false, true, false, true, false, false, null);
                CheckOrCreate(klant_Bwklant, Applicatie.Rentmeester, "Briefwisseling klant rentmeester", false, true, false, true, false, false, null);
                #endregion

                // The per-application customer containers allow subgroups (third flag true) but
                // not documents. The leaf groups under them are the reverse.
                CheckOrCreate(klant, Applicatie.Algemeen, "Algemeen klant", false, false, true, false, false, false, null);
                //klant
                Documentgroep klant_Syndic = CheckOrCreate(klant, Applicatie.Syndic, "Syndic klant", false, false, true, false, false, false, null);
                // "Provisie" and "Afrekening" are passed the same GUID string. They are told apart
                // only by name within "Syndic klant".
                CheckOrCreate(klant_Syndic, Applicatie.Syndic, "Provisie", false, true, false, false, false, false, "100a1c9c-2d7c-4722-900a-045099447ab0");
                CheckOrCreate(klant_Syndic, Applicatie.Syndic, "Afrekening", false, true, false, false, false, false, "100a1c9c-2d7c-4722-900a-045099447ab0");
                CheckOrCreate(klant_Syndic, Applicatie.Syndic, "Rappel", false, true, false, false, false, false, "3449b328-fba6-4aaf-afe1-ca37b974051d");
                //klant
                Documentgroep klant_Verhuur = CheckOrCreate(klant, Applicatie.Verhuur, "Verhuur klant", false, false, true, false, false, false, null);
                // Mandaat, Boeking and Offerte each group a documents leaf and one or more
                // correspondence leaves. The correspondence leaves use BriefwisselingDetail, but
                // unlike the customer correspondence groups they pass false for correspondence
                // allowed.
                Documentgroep klant_Verhuur_Mandaat = CheckOrCreate(klant_Verhuur, Applicatie.Verhuur, "Mandaat", false, false, true, false, false, false, "F32C1593-6E07-4E43-B652-DE104F843532");
                CheckOrCreate(klant_Verhuur_Mandaat, Applicatie.Verhuur, "Mandaat documenten", false, true, false, false, false, false, null);
                CheckOrCreate(klant_Verhuur_Mandaat, Applicatie.Verhuur, "Briefwisseling mandaat", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                // Each of the five leaves under "Boeking" has a name that is unique within that
                // parent. This keeps the scoped lookup from merging any of them.
                Documentgroep klant_Verhuur_Boeking = CheckOrCreate(klant_Verhuur, Applicatie.Verhuur, "Boeking", false, false, true, false, false, false, "364AF9AE-9B39-4D8F-BED8-B6B878674B10");
                CheckOrCreate(klant_Verhuur_Boeking, Applicatie.Verhuur, "Boeking documenten", false, true, false, false, false, false, null);
                CheckOrCreate(klant_Verhuur_Boeking, Applicatie.Verhuur, "Briefwisseling boeking", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                CheckOrCreate(klant_Verhuur_Boeking, Applicatie.Verhuur, "Briefwisseling bevestiging", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                CheckOrCreate(klant_Verhuur_Boeking, Applicatie.Verhuur, "Briefwisseling verwittiging", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                CheckOrCreate(klant_Verhuur_Boeking, Applicatie.Verhuur, "Briefwisseling rappel", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                // "Offerte" follows the same pattern as "Mandaat": a subgroup-enabled container
                // with a documents leaf and a correspondence leaf.
                Documentgroep klant_Verhuur_Offerte = CheckOrCreate(klant_Verhuur, Applicatie.Verhuur, "Offerte", false, false, true, false, false, false, "BB43DA06-0587-4525-BC64-8809337F0A44");
                CheckOrCreate(klant_Verhuur_Offerte, Applicatie.Verhuur, "Offerte documenten", false, true, false, false, false, false, null);
                CheckOrCreate(klant_Verhuur_Offerte, Applicatie.Verhuur, "Briefwisseling offerte", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                // Leaves placed directly under "Verhuur klant" sit next to the Mandaat, Boeking
                // and Offerte containers at the same level.
                CheckOrCreate(klant_Verhuur, Applicatie.Verhuur, "Voorschot eigenaar", false, true, false, false, false, false, "BE974D5C-3F3D-4DCF-92AE-C147B0C85910");
                CheckOrCreate(klant_Verhuur, Applicatie.Verhuur, "Afrekening huurder", false, true, false, false, false, false, "EE5F188D-0395-4378-96A8-4A3C0F745D45");
                CheckOrCreate(klant_Verhuur, Applicatie.Verhuur, "Afrekening eigenaar", false, true, false, false, false, false, "B64F5C76-8EA4-4EBC-888C-3D89CBCC12B4");
                Documentgroep klant_Rentmeester = CheckOrCreate(klant, Applicatie.Rentmeester, "Rentmeester klant", false, false, true, false, false, false, null);
                // "Voorschot eigenaar" and "Voorschot derde" receive the same GUID string. They
                // are separate records only because their names differ within "Rentmeester klant".
                CheckOrCreate(klant_Rentmeester, Applicatie.Rentmeester, "Voorschot eigenaar", false, true, false, false, false, false, "BE974D5C-3F3D-4DCF-92AE-C147B0C85906");
                CheckOrCreate(klant_Rentmeester, Applicatie.Rentmeester, "Voorschot derde", false, true, false, false, false, false, "BE974D5C-3F3D-4DCF-92AE-C147B0C85906");
                CheckOrCreate(klant_Rentmeester, Applicatie.Rentmeester, "Rappel", false, true, false, false, false, false, "C3C24969-B18F-4AA2-AF68-2322BB0A6795");
                CheckOrCreate(klant_Rentmeester, Applicatie.Rentmeester, "Afrekening huurder", false, true, false, false, false, false, "CD80EEB5-18E9-47BC-8B9A-8934FA22687C");
                CheckOrCreate(klant_Rentmeester, Applicatie.Rentmeester, "Afrekening eigenaar", false, true, false, false, false, false, "37B35CB9-EF60-4014-B32F-BCB0DCE10F49");
                #endregion

                #region Leverancier
                // The supplier branch mirrors the customer branch. The root takes the Leverancier
                // ClsGuid, and a correspondence container holds one child per Applicatie.
                Documentgroep leverancier = CheckOrCreate(root, Applicatie.Algemeen, "Leverancier", false, false, false, false, false, false, typeof(Leverancier).ClsGuid());
                //lev
                Documentgroep leverancier_Bwleverancier = CheckOrCreate(leverancier, Applicatie.Algemeen, "Briefwisseling leverancier", false, false, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                //bw lev
                CheckOrCreate(leverancier_Bwleverancier, Applicatie.Algemeen, "Briefwisseling leverancier algemeen", false, true, false, true, false, false, null);
                // As under the customer branch, these supplier correspondence leaves have
                // correspondence allowed and a null ClsGuid.
                CheckOrCreate(leverancier_Bwleverancier, Applicatie.Syndic, "Briefwisseling leverancier syndic", false, true, false, true, false, false, null);
                CheckOrCreate(leverancier_Bwleverancier, Applicatie.Verhuur, "Briefwisseling leverancier verhuur", false, true, false, true, false, false, null);
                CheckOrCreate(leverancier_Bwleverancier, Applicatie.Rentmeester, "Briefwisseling leverancier rentmeester", false, true, false, true, false, false, null);
                //lev
                Documentgroep leverancier_Algemeen = CheckOrCreate(leverancier, Applicatie.Algemeen, "Algemeen leverancier", false, false, true, false, false, false, null);
                Documentgroep leverancier_Algemeen_Opdracht = CheckOrCreate(leverancier_Algemeen, Applicatie.Algemeen, "Opdracht", false, false, true, false, false, false, "9aaff30b-a962-42f5-bd53-fb9fb82492e8");
                CheckOrCreate(leverancier_Algemeen_Opdracht, Applicatie.Algemeen, "Briefwisseling opdracht", false, true, false, true, false, false, typeof(BriefwisselingDetail).ClsGuid());
                // Photo attachments for an assignment are linked through the Foto type's ClsGuid.
                CheckOrCreate(leverancier_Algemeen_Opdracht, Applicatie.Algemeen, "Foto opdracht", false, true, false, false, false, false, typeof(Foto).ClsGuid());
                CheckOrCreate(leverancier_Algemeen_Opdracht, Applicatie.Algemeen, "Opvolging", false, true, false, false, false, false, "a947bc62-9e0c-4fe3-8a90-355317148ade");
                CheckOrCreate(leverancier_Algemeen_Opdracht, Applicatie.Algemeen, "Opdracht", false, true, false, false, false, false, null);
                Documentgroep leverancier_Algemeen_Bestek = CheckOrCreate(leverancier_Algemeen, Applicatie.Algemeen, "Bestek", false, false, true, false, false, false, "8a6bdd51-1003-415e-b20b-010eb82a6d76");
                CheckOrCreate(leverancier_Algemeen_Bestek, Applicatie.Algemeen, "Briefwisseling bestek", false, true, false, true, false, false, typeof(BriefwisselingDetail).ClsGuid());
                CheckOrCreate(leverancier_Algemeen_Bestek, Applicatie.Algemeen, "Bestek", false, true, false, false, false, false, null);
                // The Syndic, Rentmeester and Verhuur supplier containers each hold a single
                // document leaf with its own literal GUID.
                Documentgroep leverancier_Syndic = CheckOrCreate(leverancier, Applicatie.Syndic, "Syndic leverancier", false, false, true, false, false, false, null);
                CheckOrCreate(leverancier_Syndic, Applicatie.Syndic, "Aankoopfactuur", false, true, false, false, false, false, "c91dd1c4-29f4-447b-983a-69bff4961c0a");
                Documentgroep leverancier_Rentmeester = CheckOrCreate(leverancier, Applicatie.Rentmeester, "Rentmeester leverancier", false, false, true, false, false, false, null);
                // Both "Kost" leaves share a name but have different parents and different GUIDs,
                // so each lookup finds its own record.
                CheckOrCreate(leverancier_Rentmeester, Applicatie.Rentmeester, "Kost", false, true, false, false, false, false, "61E17648-7A46-492D-BF59-D5AD4FCBE69D");
                Documentgroep leverancier_Verhuur = CheckOrCreate(leverancier, Applicatie.Verhuur, "Verhuur leverancier", false, false, true, false, false, false, null);
                CheckOrCreate(leverancier_Verhuur, Applicatie.Verhuur, "Kost", false, true, false, false, false, false, "D9D0911F-0102-40AA-BBCD-97E882148558");
                #endregion

                #region Gebouw
                // The building branch root takes the Gebouw ClsGuid. Its per-application
                // containers below it allow subgroups.
                Documentgroep gebouw = CheckOrCreate(root, Applicatie.Algemeen, "Gebouw", false, false, false, false, false, false, typeof(Gebouw).ClsGuid());
                //gebouw
                Documentgroep gebouw_Algemeen = CheckOrCreate(gebouw, Applicatie.Algemeen, "Algemeen gebouw", false, false, true, false, false, false, null);
                // The general building leaves are linked to the TechnischeFiche,
                // Onderhoudscontract and Verzekering types through their ClsGuid.
                CheckOrCreate(gebouw_Algemeen, Applicatie.Algemeen, "Technische fiche algemeen gebouw", false, true, false, false, false, false, typeof(TechnischeFiche).ClsGuid());
                CheckOrCreate(gebouw_Algemeen, Applicatie.Algemeen, "Onderhoudscontract", false, true, false, false, false, false, typeof(Onderhoudscontract).ClsGuid());
                CheckOrCreate(gebouw_Algemeen, Applicatie.Algemeen, "Verzekeringscontract", false, true, false, false, false, false, typeof(Verzekering).ClsGuid());
                //gebouw
                Documentgroep gebouw_Syndic = CheckOrCreate(gebouw, Applicatie.Syndic, "Syndic gebouw", false, false, true, false, false, false, null);
                // "Vergadering" and "Verkoopsdossier" are both resolved here, before any of their
                // children. Their children are created further down using these variables.
                Documentgroep gebouw_Syndic_Vergadering = CheckOrCreate(gebouw_Syndic, Applicatie.Syndic, "Vergadering", false, false, true, false, false, false, "7b50c99f-1d75-443f-b1b8-24857b8f00ef");
                Documentgroep gebouw_Syndic_Verkoopsdossier = CheckOrCreate(gebouw_Syndic, Applicatie.Syndic, "Verkoopsdossier", false, false, true, false, false, false, "EC1F13D6-EE44-431E-9468-276851750455");
                // "XML bestanden" under a meeting is hidden but still allows documents.
                CheckOrCreate(gebouw_Syndic_Vergadering, Applicatie.Syndic, "XML bestanden", true, true, false, false, false, false, null);
                // "Vergadering documenten" allows neither documents nor subgroups, yet it is used
                // as the parent of the "Dagorde" and "Verslag" leaves below.
                Documentgroep gebouw_Syndic_Vergadering_Document = CheckOrCreate(gebouw_Syndic_Vergadering, Applicatie.Syndic, "Vergadering documenten", false, false, false, false, false, false, null);
                CheckOrCreate(gebouw_Syndic_Vergadering_Document, Applicatie.Syndic, "Dagorde", false, true, false, false, false, false, null);
                CheckOrCreate(gebouw_Syndic_Vergadering_Document, Applicatie.Syndic, "Verslag", false, true, false, false, false, false, null);
                // The two names with a leading underscore are hidden and allow both documents and
                // subgroups. The underscore is part of the stored name and of the lookup.
                CheckOrCreate(gebouw_Syndic_Vergadering, Applicatie.Syndic, "_Verslag_Vergadering", true, true, true, false, false, false, null);
                CheckOrCreate(gebouw_Syndic_Vergadering, Applicatie.Syndic, "_Dagorde_Vergadering", true, true, true, false, false, false, null);
                // "Verkoopsdossier documenten" has its own GUID and allows subgroups. In this
                // respect it differs from "Vergadering documenten" above.
                Documentgroep gebouw_Syndic_Verkoopsdossier_Document = CheckOrCreate(gebouw_Syndic_Verkoopsdossier, Applicatie.Syndic, "Verkoopsdossier documenten", false, false, true, false, false, false, "1971C164-66C9-4AA6-8A62-02D4A9862EEF");
                CheckOrCreate(gebouw_Syndic_Verkoopsdossier_Document, Applicatie.Syndic, "Verkoopsbrief", false, true, false, false, false, false, null);
                CheckOrCreate(gebouw_Syndic_Verkoopsdossier_Document, Applicatie.Syndic, "Bijlages registratie", false, true, false, false, false, false, null);
                // Like the meeting groups, this underscore-named sibling of the sale documents
                // container is hidden.
                CheckOrCreate(gebouw_Syndic_Verkoopsdossier, Applicatie.Syndic, "_Verkoopsbrief_Verkoopsdossier", true, true, true, false, false, false, null);
                // "Technische fiche" groups appear under several parents with the same
                // TechnischeFiche ClsGuid. Their names differ as well as their parents.
                CheckOrCreate(gebouw_Syndic, Applicatie.Syndic, "Technische fiche syndic gebouw", false, true, false, false, false, false, typeof(TechnischeFiche).ClsGuid());
                // "Privatief" is a subgroup-enabled container under the Syndic building group,
                // holding a technical sheet leaf and a documents leaf.
                Documentgroep gebouw_Syndic_Privatief = CheckOrCreate(gebouw_Syndic, Applicatie.Syndic, "Privatief", false, false, true, false, false, false, "b15e7a82-ceb1-4383-b9fd-79a8d89c881b");
                CheckOrCreate(gebouw_Syndic_Privatief, Applicatie.Syndic, "Technische fiche syndic privatief", false, true, false, false, false, false, typeof(TechnischeFiche).ClsGuid());
                CheckOrCreate(gebouw_Syndic_Privatief, Applicatie.Syndic, "Privatief documenten", false, true, false, false, false, false, null);
                // "Opdracht aanvraag" and its photo child are hidden and pass false for documents
                // allowed. Their other flags are all false as well.
                Documentgroep gebouw_Opdrachtaanvraag = CheckOrCreate(gebouw_Syndic, Applicatie.Syndic, "Opdracht aanvraag", true, false, false, false, false, false, "db3bcf94-3af5-4ba9-9a80-aefe363f8674");
                CheckOrCreate(gebouw_Opdrachtaanvraag, Applicatie.Syndic, "Foto opdracht aanvraag portaal", true, false, false, false, false, false, typeof(Foto).ClsGuid());
                //gebouw
                Documentgroep gebouw_Verhuur = CheckOrCreate(gebouw, Applicatie.Verhuur, "Verhuur gebouw", false, false, true, false, false, false, null);
                // "Huureenheid" occurs under both "Verhuur gebouw" and "Rentmeester gebouw" with
                // the same GUID. The parent scoping at lookup keeps them as two records.
                Documentgroep gebouw_Verhuur_Huureenheid = CheckOrCreate(gebouw_Verhuur, Applicatie.Verhuur, "Huureenheid", false, false, true, false, false, false, "D20C76F4-BDFB-44A6-ABF3-1219C9E22B83");
                CheckOrCreate(gebouw_Verhuur_Huureenheid, Applicatie.Verhuur, "Technische fiche huureenheid documenten", false, true, false, false, false, false, typeof(TechnischeFiche).ClsGuid());
                CheckOrCreate(gebouw_Verhuur_Huureenheid, Applicatie.Verhuur, "Huureenheid documenten", false, true, false, false, false, false, null);
                CheckOrCreate(gebouw_Verhuur_Huureenheid, Applicatie.Verhuur, "Briefwisseling huureenheid", false, true, false, false, false, false, typeof(BriefwisselingDetail).ClsGuid());
                // The photo group for a rental unit and its two children allow neither documents
                // nor subgroups. The children are told apart by name and ClsGuid.
                Documentgroep gebouw_Verhuur_Huureenheid_Foto = CheckOrCreate(gebouw_Verhuur_Huureenheid, Applicatie.Verhuur, "Huureenheid foto's", false, false, false, false, false, false, typeof(Foto).ClsGuid());
                CheckOrCreate(gebouw_Verhuur_Huureenheid_Foto, Applicatie.Verhuur, "Originele foto's", false, false, false, false, false, false, "AE56964A-2254-4929-9872-F6B116260D79");
                CheckOrCreate(gebouw_Verhuur_Huureenheid_Foto, Applicatie.Verhuur, "Medium foto's", false, false, false, false, false, false, typeof(HuureenheidFotoMedium).ClsGuid());
                //gebouw
                Documentgroep gebouw_Rentmeester = CheckOrCreate(gebouw, Applicatie.Rentmeester, "Rentmeester gebouw", false, false, true, false, false, false, null);
                Documentgroep gebouw_Rentmeester_Huureenheid = CheckOrCreate(gebouw_Rentmeester, Applicatie.Rentmeester, "Huureenheid", false, false, true, false, false, false, "D20C76F4-BDFB-44A6-ABF3-1219C9E22B83");
                CheckOrCreate(gebouw_Rentmeester_Huureenheid, Applicatie.Rentmeester, "Technische fiche huureenheid documenten", false, true, false, false, false, false, typeof(TechnischeFiche).ClsGuid());
                CheckOrCreate(gebouw_Rentmeester_Huureenheid, Applicatie.Rentmeester, "Huureenheid documenten", false, true, false, false, false, false, null);
                // "Contract" is a subgroup-enabled container. Among its children, only the
                // correspondence leaf has correspondence allowed.
                Documentgroep gebouw_Rentmeester_Huureenheid_Contract = CheckOrCreate(gebouw_Rentmeester_Huureenheid, Applicatie.Rentmeester, "Contract", false, false, true, false, false, false, "AB8B75AF-0FF5-4E60-A5D9-20BDB019A8DB");
                CheckOrCreate(gebouw_Rentmeester_Huureenheid_Contract, Applicatie.Rentmeester, "Briefwisseling contract rentmeester", false, true, false, true, false, false, typeof(BriefwisselingDetail).ClsGuid());
                CheckOrCreate(gebouw_Rentmeester_Huureenheid_Contract, Applicatie.Rentmeester, "Contract documenten", false, true, false, false, false, false, null);
                CheckOrCreate(gebouw_Rentmeester_Huureenheid_Contract, Applicatie.Rentmeester, "Getekend contract", false, true, false, false, false, false, null);
                // "Plaatsbeschrijving" and "Registratie" are plain document leaves with no
                // ClsGuid, like "Getekend contract" and "Contract documenten".
                CheckOrCreate(gebouw_Rentmeester_Huureenheid_Contract, Applicatie.Rentmeester, "Plaatsbeschrijving", false, true, false, false, false, false, null);
                CheckOrCreate(gebouw_Rentmeester_Huureenheid_Contract, Applicatie.Rentmeester, "Registratie", false, true, false, false, false, false, null);
                #endregion

                // A single commit writes every creation and update from this run together. It is
                // reached only after all the CheckOrCreate calls above have completed without
                // throwing.
                _uow.CommitChanges();
            }
            finally
            {
                // Disposing here, rather than after the try block, means the unit of work is
                // released on both the success path and the exception path.
                _uow.Dispose();
            }
        }
    }
}
