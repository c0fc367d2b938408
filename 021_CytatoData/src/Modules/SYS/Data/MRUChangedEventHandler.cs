/*
 * Event signature passing the sender, an int recid and a text string.
 */
using System;

namespace Cytato.Data.Modules.SYS.Data
{
    public delegate void MRUChangedEventHandler(Object sender, int recid, String text);
}
