/*
 * Returns bool for a dropped task, given resource ids, start and end times, and a plan flag.
 */
using System;

namespace Cytato.Generic.Controls
{
    public delegate bool DragDroppedTaskEventHandler(object sender, int resourceID, DateTime start, DateTime end, bool plan, int oldresourceID);
}
