/*
 * Event signature passing only the sender, with no event data.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void ReportServerChangedEventHandler(Object sender);
}
