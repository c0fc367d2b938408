/*
 * With several handlers attached, they share one CancelEventArgs, so each sees Cancel as the
 * previous handler left it.
 */
using System;
using System.ComponentModel;

namespace Cytato.Data.Settings.Base
{
    public delegate void PropertyChangingEventHandler(Object sender, CancelEventArgs e);
}
