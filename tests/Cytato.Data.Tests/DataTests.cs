/*
 * Each class runs against its own SQLite file from Database: the AVA schema made by UpdateSchema,
 * module rights from roles and user rules, building groups, supplier e-mail joining, document
 * groups open to export, order merge data, stored settings and captions from resources. Several
 * tests set static Global.Data values and clear them before asserting.
 */
using System;
using System.Linq;
using Cytato.Data.Modules.AUT.Data;
using Cytato.Data.Modules.AUT.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Cytato.Data.Tests
{
    public class SchemaTests : Database
    {
        // No table is made on demand: only UpdateSchema creates them.
        public SchemaTests() : base(AutoCreateOption.SchemaAlreadyExists) { }

        [Fact]
        public void PersistentTypesOfAvaGiveTheSchemaAndRecordsRoundTripThroughIt()
        {
            using (var uow = new UnitOfWork())
            {
                // Creates the tables of every persistent type the AVA flag selects; each listed
                // table, across the AVA, NAW, BRF, AUT and SYS modules, must then appear exactly
                // once in sqlite_master.
                uow.UpdateSchema(Global.Data.GetPersistentTypes(ava: true));
                foreach (var table in new[] { "AVA_AgendapuntType", "NAW_Gebouw", "NAW_Verzekering", "BRF_Dossier", "AUT_Role", "SYS_ApplicationLog", "SYS_SoftUpgrade" })
                    Assert.Equal(1L, Convert.ToInt64(uow.ExecuteScalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @p0", table)));

                var gebouw = new Gebouw(uow) { Code = "G1", Naam = "Residentie Linde" };
                new Verzekering(uow) { Gebouw = gebouw, PolisNr = "P-77", BeginDatum = new DateTime(2025, 1, 1) };
                uow.CommitChanges();
            }

            using (var uow = new UnitOfWork())
            {
                var verzekering = uow.Query<Verzekering>().Single();
                Assert.Equal("P-77", verzekering.PolisNr);
                // Assert.Same holds because a session returns one object per stored row: the
                // building's collection yields the very instance Single found.
                Assert.Same(verzekering, Assert.Single(verzekering.Gebouw.VerzekeringCollection));
            }
        }
    }

    public class RightsTests : Database
    {
        /// <summary>
        /// CommitChanges saves every pending object of the unit of work, so this also stores the
        /// roles, rules and secureables created before the call.
        /// </summary>
        private static int AddUser(UnitOfWork uow, string initialen, Role role)
        {
            var gebruiker = new Gebruiker(uow) { Naam = initialen, Initialen = initialen };
            new UserRole(uow) { Gebruiker = gebruiker, Role = role };
            uow.CommitChanges();
            return gebruiker.ID;
        }

        [Fact]
        public void ARoleGrantsTheModulesTickedInTheRoleGridAndAnAdminRoleAll()
        {
            int planner, admin;
            using (var uow = new UnitOfWork())
            {
                // The secureable's Guid is the module's enum name, and the RoleRule ties it to the
                // role; that is what grants HOP.
                var hop = new Secureable(uow) { ObjectType = ObjectType.Module, Guid = nameof(ApplicatieModule.HOP), FriendlyName = "Opdrachten", FriendlyDescription = "Opdrachten" };
                var role = new Role(uow) { Naam = "Planning" };
                new RoleRule(uow) { Role = role, Secureable = hop };
                planner = AddUser(uow, "JP", role);
                // The admin role has no rules; IsAdmin alone is expected to grant FIN.
                admin = AddUser(uow, "AV", new Role(uow) { Naam = "Beheer", IsAdmin = true });
            }

            using (var uow = new UnitOfWork())
            {
                var gebruiker = uow.GetObjectByKey<Gebruiker>(planner);
                Assert.True(gebruiker.ModuleAccessAllowed(ApplicatieModule.HOP));
                Assert.False(gebruiker.ModuleAccessAllowed(ApplicatieModule.FIN));
                Assert.True(uow.GetObjectByKey<Gebruiker>(admin).ModuleAccessAllowed(ApplicatieModule.FIN));
            }
        }

        [Fact]
        public void ANewUserRuleAllowsEverythingAndKeepsWhatIsStored()
        {
            int id;
            using (var uow = new UnitOfWork())
            {
                // Only Write is set; the read-back tuple expects the rest to default to Allow,
                // enabled, read and delete, and the false Write to survive the round trip.
                var rule = new UserRule(uow) { Write = false };
                uow.CommitChanges();
                id = rule.ID;
            }

            using (var uow = new UnitOfWork())
            {
                var rule = uow.GetObjectByKey<UserRule>(id);
                Assert.Equal((RuleType.Allow, true, true, false, true), (rule.RuleType, rule.Enabled, rule.Read, rule.Write, rule.Delete));
            }
        }
    }

    public class BuildingGroupTests : Database
    {
        [Fact]
        public void ABuildingGroupHoldsARowForEachOfItsUsers()
        {
            int id;
            using (var uow = new UnitOfWork())
            {
                var groep = new GebouwGroep(uow) { Applicatie = Applicatie.Syndic, Naam = "Centrum" };
                // The users are created inline and stored by the same commit as the group.
                new GebouwGroepGebruiker(uow) { GebouwGroep = groep, Gebruiker = new Gebruiker(uow) { Naam = "JP", Initialen = "JP" }, Type = GebouwGroepGebruikerType.BH };
                new GebouwGroepGebruiker(uow) { GebouwGroep = groep, Gebruiker = new Gebruiker(uow) { Naam = "AV", Initialen = "AV" }, Type = GebouwGroepGebruikerType.DM };
                uow.CommitChanges();
                id = groep.ID;
            }

            using (var uow = new UnitOfWork())
                Assert.Equal(2, uow.GetObjectByKey<GebouwGroep>(id).GebouwGroepGebruikerCollection.Count);
        }
    }

    public class SupplierTests : Database
    {
        [Fact]
        public void AnEmailAddressEndingInTheSeparatorIsKeptBeforeTheNextOne()
        {
            using (var uow = new UnitOfWork())
            {
                // The first address already ends in the separator; the expected result joins both
                // with a single semicolon.
                var leverancier = new Leverancier(uow) { Naam = "Dakwerken Peeters", Email = "info@dakwerken.be;", Email2 = "offerte@dakwerken.be" };
                Assert.Equal("info@dakwerken.be;offerte@dakwerken.be", leverancier.GetEmailUrl());
            }
        }
    }

    public class DocumentGroupTests : Database
    {
        [Fact]
        public void ExportCandidatesBelowAGroupAreTheLeavesThatAllowExport()
        {
            using (var uow = new UnitOfWork())
            {
                var root = new Modules.DOC.Data.Documentgroep(uow) { Naam = "Gebouw", NaamF = "Immeuble", Applicatie = Applicatie.Algemeen };
                // This child is hidden but allows export, while its sibling does not; only this
                // child's ID is collected, and not the root's.
                var export = new Modules.DOC.Data.Documentgroep(uow) { Parent = root, Naam = "Facturen", NaamF = "Factures", Applicatie = Applicatie.Algemeen, ExportMogelijk = true, Verborgen = true };
                new Modules.DOC.Data.Documentgroep(uow) { Parent = root, Naam = "Notities", NaamF = "Notes", Applicatie = Applicatie.Algemeen };
                uow.CommitChanges();

                var ids = new System.Collections.Generic.List<int>();
                // FindChildrenMetExport fills the list it is given, which starts empty.
                root.FindChildrenMetExport(ids);
                Assert.Equal(new[] { export.ID }, ids);
            }
        }
    }

    public class OrderTests : Database
    {
        [Fact]
        public void AQuoteRequestWithoutSupplierStillGivesItsMergeData()
        {
            using (var uow = new UnitOfWork())
            {
                (Global.Data.User, Global.Data.Applicatie) = (new Gebruiker(uow) { Naam = "JP", Initialen = "JP" }, Applicatie.Syndic);
                var opdracht = new Modules.HOP.Data.Opdracht(uow) { Gebouw = new Gebouw(uow) { Code = "G1", Naam = "Residentie Linde" }, Bestekaanvraag = true, Nummer = 202500012, Omschrijving = "Dakgoot herstellen" };
                uow.CommitChanges();

                // The static Global.Data.User and Applicatie set above are cleared right after
                // GetMergeObject, ahead of the asserts, so a failing assertion still leaves them
                // reset.
                var data = (Modules.BRF.Data.MergeFields.MergeFieldsOpdracht)opdracht.GetMergeObject(false);
                (Global.Data.User, Global.Data.Applicatie) = (null, Applicatie.Algemeen);
                // Nummer 202500012 is shown as its first four digits, a slash and the last five:
                // 2025/00012. The ?. makes a null result fail the comparison instead of throwing.
                Assert.Equal("2025/00012", data?.OPDRACHTNUMMER);
            }
        }

        [Fact]
        public void AnOrderLetterGoesTheWayTheSupplierChoseForOrderLetters()
        {
            using (var uow = new UnitOfWork())
            {
                (Global.Data.User, Global.Data.Applicatie) = (new Gebruiker(uow) { Naam = "JP", Initialen = "JP" }, Applicatie.Syndic);
                var leverancier = new Leverancier(uow) { Naam = "Dakwerken Peeters", Email = "info@dakwerken.be" };
                // The supplier's communication form has Afdruk set, but its entry for order
                // letters asks for e-mail; the merge data is expected to follow that entry: e-mail
                // yes, print no.
                var vorm = new CommunicatieVorm(uow) { Leverancier = leverancier, Applicatie = Global.Data.Applicatie, Afdruk = true, Aangepast = true };
                var voorOpdracht = new Modules.RPT.Data.RapportAutoGeadresseerde(uow) { Applicatie = Global.Data.Applicatie, Type = CommunicatieVormType.BriefwisselingOpdracht };
                new CommunicatieVormRapport(uow) { CommunicatieVorm = vorm, RapportAutoGeadresseerde = voorOpdracht, Email = true };
                var opdracht = new Modules.HOP.Data.Opdracht(uow) { Gebouw = new Gebouw(uow) { Code = "G1", Naam = "Residentie Linde" }, Leverancier = leverancier, Nummer = 202500013 };
                uow.CommitChanges();

                var data = opdracht.GetMergeObject(false);
                (Global.Data.User, Global.Data.Applicatie) = (null, Applicatie.Algemeen);
                Assert.Equal((true, false), (data.COM_EMAIL, data.COM_AFDRUK));
            }
        }
    }

    public class SettingsTests : Database
    {
        [Fact]
        public void AnApplicationSettingIsStoredAndReadBack()
        {
            Settings.Application.Settings.ReloadSettings();
            Settings.Application.Settings.UpdateSucceeded = true;
            Settings.Application.Settings.Save();

            // Save comes before this second ReloadSettings, so the check reads the stored setting.
            Settings.Application.Settings.ReloadSettings();
            Assert.True(Settings.Application.Settings.UpdateSucceeded);
        }

        [Fact]
        public void TheDatabaseSettingIsSavedIntoTheConfigurationFile()
        {
            Settings.Application.Settings.ReloadSettings();
            Settings.Application.Settings.SqlServer = "Data Source=avatest.sqlite3";
            Settings.Application.Settings.Save();

            // Once saved, the SqlServer setting is expected in the connection string of the
            // application's configuration file.
            Assert.Equal("Data Source=avatest.sqlite3", Global.Data.AppConfigFile.Configuration.ConnectionString);
        }
    }

    public class TranslationTests : Database
    {
        [Fact]
        public void CaptionsComeFromTheLiteralsAndFieldNamesFromTheGenericResources()
        {
            using (var uow = new UnitOfWork())
                Assert.Equal("Nieuwe verzekering toevoegen", new Verzekering(uow).Caption);

            Assert.Equal("Achtergronden", Vertalingen.Generic.DataResourceManager.ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Achtergrond.Class"));
        }

        [Fact]
        public void ASavedDossierIsCaptionedWithItsDateAndNumber()
        {
            using (var uow = new UnitOfWork())
            {
                var dossier = new Modules.BRF.Data.Dossier(uow) { Nummer = "D-1", Datum = new DateTime(2025, 5, 20) };
                uow.CommitChanges();
                // The expected text uses the same ToShortDateString call, so it matches under any
                // current culture.
                Assert.Equal($"Dossierregistratie '{dossier.Datum.ToShortDateString()}' - D-1", dossier.Caption);
            }
        }
    }
}
