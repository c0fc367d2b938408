/*
 * Tests the general-meeting XML round trip. Rows renders the meeting, attendance, proxy and
 * agenda-point tables as one sorted text, so two database states compare as a single string. The
 * first test imports the meeting file, checks the rows and per-owner GUIDs, exports to XML and
 * deserializes the export to check its lists. It then imports the same file again and expects
 * identical rows. The second test makes a re-import fail while saving a vote and expects the
 * previously imported meeting to be unchanged.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using DevExpress.Xpo;
using Xunit;

namespace Cytato.Data.Ava.Tests
{
    public class ImportExportTests : Meeting
    {
        /// <summary>
        /// Values are formatted with format "0", so shares compare as whole numbers. The lines are
        /// sorted as strings, so "21 ..." comes before "3 ...".
        /// </summary>
        private static string Rows(UnitOfWork uow) => string.Join("\n", uow.Query<AlgemeneVergadering>().ToList()
            .Select(v => $"{v.Vergadering_SID} {v.Gebouw} {v.Datum:yyyy-MM-dd HH:mm} {v.Tijdstip:HH:mm}")
            .Concat(uow.Query<Aanwezigheid>().ToList().Select(a => $"{a.Aanwezigheid_SID} {a.Klant} {a.Naam} {a.Privatief} {a.Aandeel:0} {a.Type} {a.Taal}"))
            .Concat(uow.Query<Volmacht>().ToList().Select(v => $"{v.VolmachtSid} {v.Eigenaar}>{v.Volmachthebber} {v.Type} " + string.Join(",", v.VolmachtDetailCollection.Select(d => $"{d.Privatief}:{d.Aandeel:0}"))))
            .Concat(uow.Query<AlgemeneVergaderingAgendapunt>().ToList().Select(p => $"{p.AlgemenevergaderingAgendapunt_SID} {p.Code} {p.BetreftN} {p.BenodigdeMeerderheid} {p.AanvraagDatum:yyyy-MM-dd}"))
            .OrderBy(s => s));

        [Fact]
        public void MeetingIsImportedExportedAndImportedAgainWithTheSameRows()
        {
            string rows;
            using (var uow = new UnitOfWork())
            {
                var vergadering = Import(uow, MeetingFile);
                rows = Rows(uow);
                Assert.Equal(string.Join("\n",
                    "1 101 Peeters A1 300 Eigenaar Nederlands", "2 101 Peeters A2 200 Eigenaar Nederlands", "21 1 Goedkeuring rekeningen Helft 2025-04-01",
                    "22 2 Renovatie dak Drievierde 2025-04-02", "3 102 Janssens B1 500 Eigenaar Frans", "5 102>101 Algemeen 12:500", "7 Residentie Linde 2025-05-20 00:00 19:30"), rows);
                // one Guid per owner: the proxy holder of a proxy is found by it
                Assert.Equal(Row(vergadering, "A1").Guid, Row(vergadering, "A2").Guid);
                Assert.NotEqual(Guid.Empty, Row(vergadering, "A1").Guid);
                Assert.NotEqual(Row(vergadering, "A1").Guid, Row(vergadering, "B1").Guid);

                vergadering.Stop = new DateTime(2025, 5, 20, 22, 0, 0);
                uow.CommitChanges();
                var file = Path.Combine(Folder, "export.xml");
                // The stop time is committed before export, and CreateExport must report success.
                Assert.True(new XmlHelper().CreateExport(vergadering, file));
                AvaSyndicData export;
                using (var stream = File.OpenRead(file)) export = (AvaSyndicData)new XmlSerializer(typeof(AvaSyndicData)).Deserialize(stream);
                Assert.Equal(vergadering.Datum, DateTime.Parse(export.AlgemenevergaderingElement.Datum, CultureInfo.InvariantCulture));
                Assert.Equal(new[] { "1 Peeters 300", "2 Peeters 200", "3 Janssens 500" }, export.LijstAanwezigheden.Select(a => $"{a.AanwezigheidSid} {a.Naam} {a.Aandeel:0}").OrderBy(s => s));
                // The proxy line is followed by its detail lines, here a single detail of 500 for
                // private part 12.
                Assert.Equal("102>101 12:500", string.Join(" ", export.LijstVolmachten.Select(v => $"{v.EigenaarSid}>{v.VolmachthebberSid}").Concat(export.LijstVolmachtDetails.Select(d => $"{d.PrivatiefSid}:{d.VolmachthebberAandeel:0}"))));
                Assert.Equal(new[] { "21 Helft", "22 Drievierde" }, export.LijstAgendapunten.Select(p => $"{p.AlgemeneVergaderingAgendapuntSid} {p.BenodigdeMeerderheid}").OrderBy(s => s));
            }

            using (var uow = new UnitOfWork())
            {
                // AnswerYes answers the overwrite question, and the re-import must then succeed
                // with the same rows as the first import.
                Assert.True(AnswerYes(() => new XmlHelper().ImportFromXml(MeetingFile, uow)));
                Assert.Equal(rows, Rows(uow));
            }
        }

        [Fact]
        public void ReimportThatFailsHalfWayLeavesTheImportedMeetingAsItWas()
        {
            string rows;
            int id;
            using (var uow = new UnitOfWork())
            {
                id = Import(uow, MeetingFile).ID;
                rows = Rows(uow);
            }
            // the syndic's new export of the meeting, now with a vote
            var file = Path.Combine(Folder, "vergadering-stem.xml");
            // The new file changes the building name and adds one vote, for agenda point 21 by
            // attendance 3 with share 500.
            File.WriteAllText(file, Xml.Replace("<Gebouw>Residentie Linde</Gebouw>", "<Gebouw>Residentie Eik</Gebouw>").Replace("<LijstStemmen />",
                "<LijstStemmen><StemElement><AlgemeneVergaderingAgendapuntSid>21</AlgemeneVergaderingAgendapuntSid><AanwezigheidSid>3</AanwezigheidSid><Aandeel>500</Aandeel></StemElement></LijstStemmen>"));

            using (var uow = new UnitOfWork())
            {
                // Throwing when a vote is saved makes the import fail after the other objects have
                // already been prepared.
                uow.ObjectSaving += (s, e) => { if (e.Object is Stem) throw new IOException("Schijf vol"); };
                Assert.False(AnswerYes(() => new XmlHelper().ImportFromXml(file, uow))); // Yes to overwriting, then the error message
            }

            using (var uow = new UnitOfWork())
            {
                // The same ID, with unchanged rows, shows the failed re-import neither replaced
                // nor altered the stored meeting.
                Assert.Equal(id, uow.Query<AlgemeneVergadering>().Single().ID);
                Assert.Equal(rows, Rows(uow));
            }
        }
    }
}
