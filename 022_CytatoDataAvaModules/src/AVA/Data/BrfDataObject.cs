/*
 * Describes the field sets for a report letter (Verslag) mail merge: one header shape with letter,
 * dossier, building, meeting and user data, and one detail shape per agenda item. Both shapes keep
 * every value as a string, so the merge receives text that is already formatted. Each shape can
 * build a MailMergeObject holding one placeholder instance together with its own Type. A consumer
 * then has both a sample item and the type to read fields from before real data exists.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    /// <summary>
    /// The outer class only groups the two nested shapes; its constructor does nothing and it holds
    /// no state.
    /// </summary>
    public class BrfDataObject
    {
        public BrfDataObject()
        {
        }

        /// <summary>
        /// Header data for one letter, filled once per letter as opposed to the per-item detail
        /// shape below.
        /// </summary>
        public class BrfDataObjectVerslag
        {
            #region mail merge

            /// <summary>
            /// Properties marked MailMergeField make up the field set of this shape.
            /// </summary>
            [MailMergeField]
            public String TYPEBRIEF { get; set; }
            [MailMergeField]
            public String NUMMERBRIEF { get; set; }
            [MailMergeField]
            public String DATUMBRIEF { get; set; }
            [MailMergeField]
            public String DOSSIER { get; set; }
            [MailMergeField]
            public String BETREFT { get; set; }
            [MailMergeField]
            public String OMSCHRIJVING { get; set; }
            [MailMergeField]
            public String GEBOUWCODE { get; set; }
            [MailMergeField]
            public String GEBOUWNAAM { get; set; }
            [MailMergeField]
            public String GEBOUWADRES { get; set; }
            [MailMergeField]
            public String GEBOUWWOONPLAATS { get; set; }
            [MailMergeField]
            public String GEBOUWBIC { get; set; }
            [MailMergeField]
            public String GEBOUWBANKREKENING { get; set; }
            [MailMergeField]
            public String GEBOUWIBAN { get; set; }
            [MailMergeField]
            public String GEBOUWONDERNEMINGSNUMMER { get; set; }
            [MailMergeField]
            public String VERGADERINGSOORT { get; set; }
            [MailMergeField]
            public String VERGADERINGDATUM { get; set; }
            [MailMergeField]
            public String VERGADERINGTIJDSTIP { get; set; }
            [MailMergeField]
            public String VERGADERINGLOCATIE { get; set; }
            [MailMergeField]
            public String VERGADERINGOPMERKING { get; set; }
            [MailMergeField]
            public String GEBRUIKERINITIALEN { get; set; }
            [MailMergeField]
            public String GEBRUIKERNAAM { get; set; }
            [MailMergeField]
            public String GEBRUIKERVOORNAAM { get; set; }
            [MailMergeField]
            public String GEBRUIKERTELEFOON { get; set; }
            [MailMergeField]
            public String GEBRUIKERFAX { get; set; }
            [MailMergeField]
            public String GEBRUIKERGSM { get; set; }
            [MailMergeField]
            public String GEBRUIKEREMAIL { get; set; }
            /// <summary>
            /// Unlike every property above, this one carries no MailMergeField attribute.
            /// </summary>
            public String GEBRUIKERHANDTEKENING { get; set; }

            #endregion

            #region methodes

            /// <summary>
            /// Returns a new MailMergeObject on each call whose list holds exactly one placeholder
            /// instance, so callers can change the list without affecting later calls.
            /// </summary>
            public MailMergeObject CreateExample()
            {
                MailMergeObject result = new MailMergeObject();
                result.ObjectList = new List<object>
                                    {
                                        new BrfDataObjectVerslag
                                        {
                                            TYPEBRIEF = "Verslag",
                                            NUMMERBRIEF = "0000",
                                            DATUMBRIEF = DateTime.Now.ToString("dd/MM/yyyy"),
                                            DOSSIER = "DOSSIER",
                                            BETREFT = "Verslag",
                                            OMSCHRIJVING = "Omschrijving",
                                            GEBOUWCODE = "0",
                                            GEBOUWNAAM = "Naam",
                                            GEBOUWADRES = "Adres",
                                            GEBOUWWOONPLAATS = "Woonplaats",
                                            GEBOUWBANKREKENING = "0",
                                            GEBOUWIBAN = "0",
                                            GEBOUWBIC = "BIC",
                                            GEBOUWONDERNEMINGSNUMMER = "0",
                                            VERGADERINGSOORT = "soort",
                                            VERGADERINGDATUM = DateTime.Now.ToString("dd/MM/yyyy"),
                                            VERGADERINGTIJDSTIP = DateTime.Now.ToShortTimeString(),
                                            VERGADERINGLOCATIE = "Locatie",
                                            VERGADERINGOPMERKING = "Opmerking",
                                            GEBRUIKERINITIALEN = "Initialen",
                                            GEBRUIKERNAAM = "Gebruiker naam",
                                            GEBRUIKERVOORNAAM = "Gebruiker voornaam",
                                            GEBRUIKERTELEFOON = "0",
                                            GEBRUIKERFAX = "0",
                                            GEBRUIKERGSM = "0",
                                            GEBRUIKEREMAIL = "Email",
                                            GEBRUIKERHANDTEKENING = ""
                                        }
                                    };
                // ObjectType tells the consumer which shape the items have, since ObjectList
                // itself is typed as object.
                result.ObjectType = typeof(BrfDataObjectVerslag);
                return result;
            }
            #endregion
        }

        /// <summary>
        /// Per-agenda-item data: number, the four Betreft and Omschrijving language variants,
        /// distribution key total and approval percentage, all as text.
        /// </summary>
        public class BrfDataObjectVerslagDetail
        {
            #region mail merge

            [MailMergeField]
            public String AGENDAPUNTNUMMER { get; set; }
            [MailMergeField]
            public String AGENDAPUNTBETREFTN { get; set; }
            [MailMergeField]
            public String AGENDAPUNTBETREFTF { get; set; }
            [MailMergeField]
            public String AGENDAPUNTBETREFTD { get; set; }
            [MailMergeField]
            public String AGENDAPUNTBETREFTE { get; set; }
            [MailMergeField]
            public String AGENDAPUNTVERDEELSLEUTELTOTAAL { get; set; }
            [MailMergeField]
            public String AGENDAPUNTPERCENTAGEGOEDKEURING { get; set; }
            [MailMergeField]
            public String AGENDAPUNTOMSCHRIJVINGN { get; set; }
            [MailMergeField]
            public String AGENDAPUNTOMSCHRIJVINGF { get; set; }
            [MailMergeField]
            public String AGENDAPUNTOMSCHRIJVINGD { get; set; }
            [MailMergeField]
            public String AGENDAPUNTOMSCHRIJVINGE { get; set; }

            #endregion

            #region methodes

            /// <summary>
            /// Same pattern as the header example: one placeholder detail row paired with its type.
            /// </summary>
            public MailMergeObject CreateExample()
            {
                MailMergeObject result = new MailMergeObject();
                result.ObjectList = new List<object>
                                    {
                                        new BrfDataObjectVerslagDetail
                                        {
                                            // Numeric values such as "0000" and "0" are strings
                                            // here, so any number formatting must be done by
                                            // whoever fills the real objects.
                                            AGENDAPUNTNUMMER = "0000",
                                            AGENDAPUNTBETREFTN = "Betreft",
                                            AGENDAPUNTBETREFTF = "Betreft",
                                            AGENDAPUNTBETREFTD = "Betreft",
                                            AGENDAPUNTBETREFTE = "Betreft",
                                            AGENDAPUNTVERDEELSLEUTELTOTAAL = "Verdeelsleutel totaal",
                                            AGENDAPUNTPERCENTAGEGOEDKEURING = "0",
                                            AGENDAPUNTOMSCHRIJVINGN = "Omschrijving",
                                            AGENDAPUNTOMSCHRIJVINGF = "Omschrijving",
                                            AGENDAPUNTOMSCHRIJVINGD = "Omschrijving",
                                            AGENDAPUNTOMSCHRIJVINGE = "Omschrijving",
                                        }
                                    };
                result.ObjectType = typeof(BrfDataObjectVerslagDetail);
                return result;
            }
            #endregion
        }
    }
}
