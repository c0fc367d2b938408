/*
 * Merge field kinds; Image and Img are aliases of Picture.
 */
namespace Wellevel.Framework.Attributes.Enum
{
	public enum MergeFieldKind
	{
		Normal,
		DocumentVariable,
		IncludePicture,
		Picture,
		Image = Picture,
		Img = Picture
	}
}
