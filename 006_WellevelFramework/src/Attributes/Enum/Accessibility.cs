/*
 * Field access levels. The later names are aliases that share values with the first four.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum Accessibility
    {
        ReadWrite,
        ReadOnly,
        Manual,
        NotVisible,
        Editable = ReadWrite,
        Normal = ReadWrite,
        Write = ReadWrite,
        Protected = ReadOnly,
        NotShown = NotVisible
    }
}
