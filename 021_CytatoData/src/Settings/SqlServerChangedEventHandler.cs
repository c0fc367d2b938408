/*
 * Event signature carrying the sender and a connection string.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void SqlServerChangedEventHandler(Object sender, String connectionstring);
}
