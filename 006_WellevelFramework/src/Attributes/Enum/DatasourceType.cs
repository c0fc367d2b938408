/*
 * Chooses between a normal and a parallel data source.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum DatasourceType
    {
        Normal,
        Parallel
    }
}
