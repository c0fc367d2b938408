/*
 * Flags that switch off individual business-logic steps. All covers the first eight flags, 1
 * through 128, so All is 255.
 */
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
        WijzigingsDatumNietWijzigen = 256,
        CompanyRelationSaving = 512,
        SaveDependencies = 1024,
        Communicatie = 2048,
        EmailQuery = 4096,
        DynamicCollectionLoad = 8192,
        All = ExistingLoaded | NewCreated | NewChildCreated | Saving | Saved | Deleting | Deleted | Changed,
        NoBusinessLogic = All,
        /// <summary>
        /// Force is 0 like None, and DatabinderDisablesBusinessOrDataBinder is simply NewCreated
        /// (2).
        /// </summary>
        Force = None,
        DatabinderDisablesBusinessOrDataBinder = NewCreated
    }
}
