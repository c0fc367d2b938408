/*
 * Event signature carrying the sender and the showfindpanel Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void ShowFindPanelChangedEventHandler(Object sender, Boolean showfindpanel);
}
