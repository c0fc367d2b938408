/*
 * Two barcode kinds, Sleutelbarcode as 0 and Sleutelnummer as 1.
 */
namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum SleutelBarcodeType
	{
		Sleutelbarcode = 0,
		Sleutelnummer = 1
	}
}
