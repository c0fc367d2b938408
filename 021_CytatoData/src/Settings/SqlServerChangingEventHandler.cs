/*
 * Handlers receive a CancelEventArgs they can set Cancel on, plus the connection string.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void SqlServerChangingEventHandler(Object sender, System.ComponentModel.CancelEventArgs e, String connectionstring);
}
