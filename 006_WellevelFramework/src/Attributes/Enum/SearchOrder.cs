/*
 * Names the two directions a search can sort in.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum SearchOrder
    {
        /// <summary>
        /// Value 0, so an unset SearchOrder means ascending.
        /// </summary>
        Ascending,
        Descending
    }
}
