/*
 * Event signature carrying the sender and the isBandLayout Boolean.
 */
using System;

namespace Cytato.Data.Settings
{
    public delegate void GenericEditControlBandLayoutStyleChangedEventHandler(Object sender, Boolean isBandLayout);
}
