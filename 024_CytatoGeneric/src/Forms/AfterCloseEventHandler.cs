/*
 * Callback that receives the FGenericEditForm after closing, with no sender.
 */
namespace Cytato.Generic.Forms
{
    public delegate void AfterCloseEventHandler(FGenericEditForm form);
}
