/*
 * Two modes of running Briefwisseling, Communication 0 and PreviewAndPrint 1.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum BriefwisselingMode
    {
        Communication,
        PreviewAndPrint
    }
}
