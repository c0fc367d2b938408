/*
 * Pairs an ICustomXPObject with a System.Type held in WType.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeDataLink
    {
        Wellevel.Framework.Data.ICustomXPObject CustomXPObject { get; set; }
        System.Type WType { get; set; }
    }
}
