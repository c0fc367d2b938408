/*
 * Button flags that combine bitwise, so DropdownButton | DeleteButton is 5.
 */
using System;

namespace Wellevel.Framework.Attributes.Enum
{
    [Flags]
    public enum Buttons
    {
        DropdownButton = 1 // 01, 
        , ActionButton = 2 // 10,
        , DeleteButton = 4 // 100
    };
}
