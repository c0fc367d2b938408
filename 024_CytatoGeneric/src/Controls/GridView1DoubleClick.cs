/*
 * Handler signature with plain EventArgs for grid double-click notifications.
 */
using System;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1DoubleClick(object sender, EventArgs e);
}
