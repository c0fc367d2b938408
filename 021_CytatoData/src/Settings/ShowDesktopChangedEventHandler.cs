/*
 * Event signature carrying the sender and the showDesktop Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void ShowDesktopChangedEventHandler(Object sender, Boolean showDesktop);
}
