/*
 * Declares an empty class that carries only a fixed ClsGuid attribute value.
 */
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.NAW.Data
{
    [ClsGuid("2BFA33C0-F85B-4B08-9B7A-C26C74320C54")]
    public class HuureenheidFotoMedium
    {
    }
}
