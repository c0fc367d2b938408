/*
 * Event signature carrying the sender and the showbuttons Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void ShowEditorFooterButtonsChangedEventHandler(Object sender, Boolean showbuttons);
}
