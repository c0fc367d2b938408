/*
 * Handler signature carrying only the sender for invalid row message checks.
 */
namespace Cytato.Generic.Delegates
{
    public delegate void CheckForInvalidRowMessageEventHandler(object sender);
}
