/*
 * Holds the data for one copy recipient of a mail: object and customer ids, names with and without
 * kind, kind and address, as listed on DocumentBriefwisseling.
 */
namespace Cytato.Data.Modules.BRF.Data {
    using Wellevel.Framework.Attributes;
    using Wellevel.Framework.Data;
    using DevExpress.Xpo;

    public class BriefwisselingMailCopy {
        public int ObjectId { get; set; }
        public int KlantId { get; set; }
        public string NaamWithoutSrt { get; set; }
        public string Soort { get; set; }
        public string Naam { get; set; }
        public string Email { get; set; }
    }
}
