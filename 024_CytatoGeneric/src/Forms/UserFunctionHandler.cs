/*
 * Two user function signatures that take only the sender; the second returns an object.
 */
namespace Cytato.Generic.Forms
{
    public delegate void UserFunctionHandler(object sender);
    public delegate object UserFunctionHandler1(object sender);
}
