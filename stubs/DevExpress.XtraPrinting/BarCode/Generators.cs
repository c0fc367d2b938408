// Stand-in for the DevExpress.XtraPrinting.BarCode generators (not served): they name the symbology a
// barcode control prints; the stand-in prints the barcode's text.
namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }

    public abstract class BarCodeGeneratorBase
    {
        public virtual string Name => GetType().Name.Replace("Generator", "");
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;
    }

    public class Code39Generator : BarCodeGeneratorBase { }

    public class Code93Generator : BarCodeGeneratorBase { }

    public class EAN13Generator : BarCodeGeneratorBase { }

    public class UPCAGenerator : BarCodeGeneratorBase { }
}
