/*
 * One detail line of a global attendance summary, with decimal amounts and a back-reference to its
 * parent.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    public class AanwezigheidGlobaalDetail
    {
        /// <summary>
        /// This points back to the owning summary, whose list holds this detail, so the two objects
        /// reference each other. Code that walks the graph must not follow both directions.
        /// </summary>
        public AanwezigheidGlobaal Aanwezigheidlobaal { get; set; }
        public string Eigenaar { get; set; }
        public char ReportTaal { get; set; }
        public string Privatief { get; set; }           
        public decimal Aandeel { get; set; }
        public decimal Aanwezig { get; set; }
        public decimal Volmacht { get; set; }
        public string Volmachthebber { get; set; }
        public decimal Totaal { get; set; }
    }
}
