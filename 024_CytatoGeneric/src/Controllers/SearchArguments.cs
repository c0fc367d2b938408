/*
 * Bundles a DevExpress CriteriaOperator filter with an untyped Tag object to pass search settings.
 */
using DevExpress.Data.Filtering;

namespace Cytato.Generic.Controllers
{
    public class SearchArguments
    {
        public CriteriaOperator FilterCriteria { get; set; }

        public object Tag { get; set; }

        public SearchArguments()
        {
            // Leaves the filter unset, and Tag also stays null.
            FilterCriteria = null;
        }
        public SearchArguments(CriteriaOperator filtercriteria)
        {
            FilterCriteria = filtercriteria;
        }
    }
}
