/*
 * A plain pair of caption and text strings, with no logic.
 */
namespace Wellevel.Framework.Data

{
    public class CustomXPObjectBasisInfo
    {
        public string Caption { get; set; }
        public string Text { get; set; }
    }
}
