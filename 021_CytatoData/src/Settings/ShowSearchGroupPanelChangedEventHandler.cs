/*
 * Event signature carrying the sender and the showpanel Boolean.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cytato.Data.Settings
{
    /// <summary>
    /// The attribute only silences code-analysis rule CA1720 for this name and has no effect at run
    /// time.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Dit is een gebruikssituatie die geldig is, bool hier is een type")]
    public delegate void ShowSearchGroupPanelChangedEventHandler(Object sender, Boolean showpanel);
}
