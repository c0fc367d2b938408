/*
 * Handler signature using plain EventArgs to report grid double-clicks.
 */
using System;

namespace Cytato.Generic.Controls
{
    public delegate void gridView1_DoubleClickEventHandler(object sender, EventArgs e);
}
