/*
 * XML-serializable holder for Verslag text in four string properties, Verslag plus the D, E and F
 * variants, each a plain accessor over its own field.
 */
using System;
using System.Xml.Serialization;

namespace Cytato.Data.Modules.AVA.Data
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class VerslagElement  
    {
        private string _verslag;

        private string _verslagD;

        private string _verslagE;

        private string _verslagF;

        /// <summary>
        /// No variant falls back to another: reading VerslagF returns null unless VerslagF itself
        /// was set, even when Verslag has text.
        /// </summary>
        public string Verslag {
            get {
                return this._verslag;
            }
            set {
                this._verslag = value;
            }
        }

       
        public string VerslagF {
            get {
                return this._verslagF;
            }
            set {
                this._verslagF = value;
            }
        }

        public string VerslagD {
            get {
                return this._verslagD;
            }
            set {
                this._verslagD = value;
            }
        }

        public string VerslagE {
            get {
                return this._verslagE;
            }
            set {
                this._verslagE = value;
            }
        }
    }
}
