/*
 * Flags choosing which classes to generate, so Searcher | Service is 9.
 */
using System;

namespace Wellevel.Framework.Attributes.Enum
{
    [Flags]
    public enum GenerateClassFor
    {
        Searcher = 1,
        SearchInfo = 2,
        SearchDataSource = 4,
        Service = 8
    }
}
