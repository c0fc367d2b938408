/*
 * Property generation targets as flags; setting both gives 3.
 */
using System;

namespace Wellevel.Framework.Attributes.Enum
{
    [Flags]
    public enum GeneratePropertyFor
    {
        SearchInfo = 1,      
        SearchDataSource = 2
    }
}
