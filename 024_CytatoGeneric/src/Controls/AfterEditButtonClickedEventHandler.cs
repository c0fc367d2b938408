/*
 * Handler signature passing the record id acted on by an edit button.
 */
namespace Cytato.Generic.Controls
{
    public delegate void AfterEditButtonClickedEventHandler(object sender, int recid);
}
