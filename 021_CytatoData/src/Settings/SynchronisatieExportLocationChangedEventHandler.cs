/*
 * Event signature carrying the sender and a path string.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void SynchronisatieExportLocationChangedEventHandler(Object sender, String path);
}
