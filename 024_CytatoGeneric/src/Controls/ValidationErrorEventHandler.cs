/*
 * Handler signature passing a validation error message as a string.
 */
namespace Cytato.Generic.Controls
{
    public delegate void ValidationErrorEventHandler(object sender, string errorstring);
}
