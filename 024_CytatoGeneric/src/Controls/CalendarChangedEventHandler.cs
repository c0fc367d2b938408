/*
 * Handler signature passing only the sender for calendar change notifications.
 */
namespace Cytato.Generic.Controls
{
    public delegate void CalendarChangedEventHandler(object sender);
}
