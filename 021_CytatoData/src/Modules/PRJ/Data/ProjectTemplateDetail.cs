/*
 * One step of a project template; its duration in hours sets the end of a wizard step
 * (ProjectWizardDetail).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.PRJ.Data
{
    [DeferredDeletion(false)]
    [Persistent("PRJ_ProjectTemplateDetail"), ClsGuid("3fecb3db-7970-49d2-a64e-566e8d0b8d68")]
    public class ProjectTemplateDetail : CustomXPObject<ProjectTemplateDetail>
    {
        private decimal _duur;

        [EditCategory("Algemeen"), ShowInChildRecord]
        public decimal Duur
        {
            get { return _duur; }
            set { SetPropertyValue(nameof(Duur), ref _duur, value); }
        }

        public ProjectTemplateDetail(Session session) : base(session)
        {
        }
    }
}
