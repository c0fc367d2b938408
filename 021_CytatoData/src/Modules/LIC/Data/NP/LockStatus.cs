/*
 * Holds a single Locked flag and has no behaviour of its own.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.LIC.Data.NP
{
    public class LockStatus
    {
        public bool Locked { get; set; }
    }
}
