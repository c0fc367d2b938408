/*
 * Two signatures: one for after save, with a saved flag and command args, and one for after
 * save-and-exit.
 */
using System;

namespace Cytato.Generic.Forms
{
    public delegate void AfterSaveClickedEventHandler(object sender, bool isSaved, CommandCompletedEventArgs e);
    public delegate void AfterSaveExitClickedEventHandler(object sender, EventArgs e);
}
