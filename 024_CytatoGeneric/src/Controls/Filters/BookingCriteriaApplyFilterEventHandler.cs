/*
 * Parameterless callback signalling that the booking criteria filter is applied.
 */
namespace Cytato.Generic.Controls.Filters
{
    public delegate void BookingCriteriaApplyFilterEventHandler();
}
