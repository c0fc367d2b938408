/*
 * Read-only access to an object's document number string.
 */
namespace Wellevel.Framework.Data
{
    public interface IDocumentNummer
    {
        string DocumentNummer { get; }
    }
}
