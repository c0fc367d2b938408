/*
 * Handler signature called with the sender after showing, which returns an object.
 */
namespace Cytato.Generic.Forms
{
    public delegate object AfterShownEventHandler(object sender);
}
