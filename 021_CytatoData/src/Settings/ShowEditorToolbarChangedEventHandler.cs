/*
 * Event signature carrying the sender and the showtoolbar Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void ShowEditorToolbarChangedEventHandler(Object sender, Boolean showtoolbar);
}
