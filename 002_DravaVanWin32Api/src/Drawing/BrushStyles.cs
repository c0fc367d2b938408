/*
 * Numeric values of Win32 brush styles and of owner-drawn control types, as used in native calls.
 */
namespace DravaVan.Win32Api.Drawing
{
	public enum BrushStyles : uint
	{
		BS_SOLID = 0,
		BS_NULL = 1,
		BS_HATCHED = 2,
		BS_PATTERN = 3,
		BS_DIBPATTERN = 5,
		BS_DIBPATTERNPT = 6,
		BS_PATTERN8X8 = 7,
		BS_DIBPATTERN8X8 = 8
	}

	public enum OwnerDrawControlTypes : int
	{
		ODT_MENU = 1,
		ODT_LISTBOX = 2,
		ODT_COMBOBOX = 3,
		ODT_BUTTON = 4,
		ODT_STATIC = 5
	}
}
