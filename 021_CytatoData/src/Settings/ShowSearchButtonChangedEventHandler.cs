/*
 * Event signature carrying the sender and the showsearchbutton Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void ShowSearchButtonChangedEventHandler(Object sender, Boolean showsearchbutton);
}
