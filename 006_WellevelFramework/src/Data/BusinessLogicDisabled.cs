using System;

namespace Wellevel.Framework.Data
{
    [Flags]
    public enum BusinessLogicDisabled
    {
        None = 0,
        ExistingLoaded = 1,
        NewCreated = 2,
        NewChildCreated = 4,
        Saving = 8,
        Saved = 16,
        Deleting = 32,
        Deleted = 64,
        Changed = 128,
        WijzigingsDatumNietWijzigen = 256
    }
}
