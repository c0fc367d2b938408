/*
 * Rounding steps, each with its amount written with a decimal comma in its Description. Values are
 * not in size order: TwintigCent (9) and the members after it follow HonderdEuro (8). Compare
 * steps by their Description amounts, which need a comma-decimal culture to parse, not by enum
 * value.
 */
using System.ComponentModel;

namespace Wellevel.Framework.Extensions.Enum
{
    public enum Afronding
    {
        [Description("0,01")]
        EenCent = 0, 
        [Description("0,05")]
        VijfCent = 1, 
        [Description("0,10")]
        TienCent = 2, 
        [Description("0,50")]
        VijftigCent = 3, 
        [Description("1,00")]
        EenEuro = 4, 
        [Description("5,00")]
        VijfEuro = 5,
        [Description("10,00")]
        TienEuro = 6, 
        [Description("50,00")]
        VijftigEuro = 7, 
        [Description("100,00")]
        HonderdEuro = 8, 
        [Description("0,20")]
        TwintigCent = 9, 
        [Description("0,25")]
        VijfentwintigCent = 10, 
        [Description("20,00")]
        TwintigEuro = 11, 
        [Description("25,00")]
        VijfentwintigEuro = 12
    }
}
