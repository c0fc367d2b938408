/*
 * Sheet kinds, each tagged with an ApplicatieFilter holding a bitwise OR of Applicatie flags.
 */
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum TechnischeFicheType
    {
        /// <summary>
        /// Syndic | Verhuur | Rentmeester is 1 + 2 + 64 = 67; Privatief carries 1 and Huureenheid 2
        /// + 64 = 66.
        /// </summary>
        [ApplicatieFilter(Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
        Gebouw,
        [ApplicatieFilter(Applicatie.Syndic)]
        Privatief,
        [ApplicatieFilter(Applicatie.Verhuur | Applicatie.Rentmeester)]
        Huureenheid,
    }
}
