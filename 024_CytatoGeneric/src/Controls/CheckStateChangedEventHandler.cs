/*
 * Handler signature passing the name of the property whose check state changed.
 */
using System;

namespace Cytato.Generic.Controls
{
    public delegate void CheckStateChangedEventHandler(object sender, string propertyname, EventArgs e);
}
