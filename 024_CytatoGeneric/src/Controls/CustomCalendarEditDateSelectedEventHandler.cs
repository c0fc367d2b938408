/*
 * Handler signature passing the selected date as a nullable DateTime, so handlers must accept
 * null.
 */
using System;

namespace Cytato.Generic.Controls
{
    public delegate void CustomCalendarEditDateSelectedEventHandler(object sender, DateTime? dateTime);
}
