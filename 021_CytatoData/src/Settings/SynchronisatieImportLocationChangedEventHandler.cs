/*
 * Event signature carrying the sender and a path string.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void SynchronisatieImportLocationChangedEventHandler(Object sender, String path);
}
