/*
 * Minimal contract for lookup items: an integer Id paired with the text shown for it.
 */

namespace Cytato.Data.Interface
{
    /// <summary>
    /// Interface om objekten te gebruiken in <see cref="ILookupDataRepository"/> interface.
    /// </summary>
    public interface ILookupData
    {
        int Id { get; set; }

        string DisplayValue { get; set; }
    }
}
