/*
 * Handler signature passing the CriteriaOperator used when fetching scheduler appointments.
 */
using DevExpress.Data.Filtering;

namespace Cytato.Generic.Controls
{
    public delegate void FetchAppointmentsEventHandler(object sender, CriteriaOperator criteria);
}
