using System;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.BOE.Data.NP
{
    /// <summary>
    /// De reden voor het niet aanvinken van een journaalpost.
    /// </summary>
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184979")]
    public class ProbleemOmschrijvingJournaal
    {
        /// <summary>
        /// Het soort probleem.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// De code van het gebouw.
        /// </summary>
        public string Gebouwcode { get; set; }

        /// <summary>
        /// De naam van het gebouw.
        /// </summary>
        public string Gebouwnaam { get; set; }

        /// <summary>
        /// De periode van het probleem.
        /// </summary>
        public string Periode { get; set; }

        /// <summary>
        /// Het nummer van het probleem.
        /// </summary>
        public string Nummer { get; set; }

        /// <summary>
        /// De datum van het probleem.
        /// </summary>
        public string Datum { get; set; }

        /// <summary>
        /// De omschrijving van het probleem.
        /// </summary>
        public string Foutmelding { get; set; }
    }
}
