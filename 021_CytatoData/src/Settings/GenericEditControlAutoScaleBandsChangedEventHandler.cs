/*
 * Event signature carrying the sender and the autoScaleBands Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void GenericEditControlAutoScaleBandsChangedEventHandler(Object sender, Boolean autoScaleBands);
}
