/*
 * Holds four version strings; AvaSyndicData inherits them, so they are written with each exchange
 * file.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Xml.Serialization;
    
    public class Version
    {
        public string SyndicExportVersie { get; set; }
        public string SyndicImportVersie { get; set; }
        public string AvaImportVersie { get; set; }
        public string AvaExportVersie { get; set; }
    }
}
