/*
 * Names the kinds a table can be, with Undefined for none.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum TableType
    {
        PickList,
        DataSet,
        LinkTable,
        /// <summary>
        /// Value 3; an unset TableType defaults to PickList, not Undefined.
        /// </summary>
        Undefined
    }
}
