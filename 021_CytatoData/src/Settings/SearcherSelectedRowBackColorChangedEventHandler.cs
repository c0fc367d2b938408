/*
 * Event signature carrying the sender and a System.Drawing Color.
 */
using System;
using System.Drawing;

namespace Cytato.Data.Settings
{
    public delegate void SearcherSelectedRowBackColorChangedEventHandler(Object sender, Color color);
}
