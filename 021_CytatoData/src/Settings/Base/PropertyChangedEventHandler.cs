/*
 * Event signature passing only the sender, with no event data.
 */
using System;

namespace Cytato.Data.Settings.Base
{
    public delegate void PropertyChangedEventHandler(Object sender);
}
