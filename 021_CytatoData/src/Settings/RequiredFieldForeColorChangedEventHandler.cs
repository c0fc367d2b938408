/*
 * Event signature carrying the sender and a System.Drawing Color.
 */
using System;
using System.Drawing;

namespace Cytato.Data.Settings
{
    public delegate void RequiredFieldForeColorChangedEventHandler(Object sender, Color color);
}
