// Stand-in for DevExpress.Xpo.Helpers projection types (not served): what a LINQ projection's member
// assignments look like as criteria. XPQuery here runs LINQ to objects, so it builds none itself.
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Helpers
{
    public class XPMemberAssignment
    {
        public XPMemberAssignment(string memberName, CriteriaOperator property)
        {
            MemberName = memberName;
            Property = property;
        }

        public string MemberName { get; }
        public CriteriaOperator Property { get; }
    }

    public class MemberInitOperator : CriteriaOperator
    {
        public MemberInitOperator(List<XPMemberAssignment> members) { Members = members; }
        public List<XPMemberAssignment> Members { get; }
    }
}
