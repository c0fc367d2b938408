/*
 * Contract exposing a string ClsGuid property that can be read and written.
 */
namespace Cytato.Generic.DesignerExtensions
{
    public interface IClsGuid
    {
        string ClsGuid { get; set; }
    }
}
