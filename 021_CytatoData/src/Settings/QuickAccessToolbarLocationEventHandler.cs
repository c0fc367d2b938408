/*
 * Event signature carrying the sender and a ToolbarLocatieType location.
 */
using System;

using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Settings
{
    public delegate void QuickAccessToolbarLocationEventHandler(Object sender, ToolbarLocatieType location);
}
