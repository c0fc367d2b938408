/*
 * Registry hive choice: current user or local machine.
 */
namespace Wellevel.Framework.Registry
{
    public enum RegistryLocation
    {
        CurrentUser,
        LocalMachine
    }
}
