/*
 * Plain holder for a booking linked to a Klant, with a Naam and a Van–Tot date pair. The
 * constructor is empty and the two dates are set independently.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    [ClsGuid("B81357BF-4B13-43E8-9E13-D0DBB2719E07")]
    public class BoekingNP
    {
        public BoekingNP()
        {
        }

        public Klant Klant { get; set; }

        public string Naam { get; set; }

        public DateTime Van { get; set; }

        public DateTime Tot { get; set; }

    }
}
