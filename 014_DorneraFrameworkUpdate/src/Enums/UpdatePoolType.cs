/*
 * Lists the update pools by number, each with a Description text for display; CurrentPool (0) is
 * the default pool.
 */
using System.ComponentModel;

namespace Dornera.Framework.Update.Enums
{
    public enum UpdatePoolType
    {
        [Description("Standaard")]
        CurrentPool = 0,
        [Description("Pool 01")]
        Pool01 = 1,
        [Description("Pool 02")]
        Pool02 = 2,
        [Description("Pool 03")]
        Pool03 = 3,
        [Description("Delivery")]
        Delivery = 4,

    }
}
