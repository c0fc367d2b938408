/*
 * Combinable display flags, so LookupDisplayField | ChildRecordField is 5.
 */
using System;

namespace Wellevel.Framework.Attributes.Enum
{
    [Flags]
    public enum DisplayFieldType
    {
        LookupDisplayField = 1,
        TreelistColumnField = 2,
        ChildRecordField = 4
    }
}
