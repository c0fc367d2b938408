/*
 * Event signature carrying the sender and the ismdiform Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void IsMdiFormChangedEventHandler(Object sender, Boolean ismdiform);
}
