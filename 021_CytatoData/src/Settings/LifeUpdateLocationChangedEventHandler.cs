/*
 * Event signature carrying the sender and a path string.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void LifeUpdateLocationChangedEventHandler(Object sender, String path);
}
