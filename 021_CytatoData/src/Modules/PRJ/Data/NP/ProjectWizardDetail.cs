/*
 * Holds one step of a project wizard in memory only, bound to an XPO session and never stored.
 * Every setter goes through SetPropertyValue, which raises OnChanged, so setting Start
 * recalculates Einde from the linked template detail's Duur, counted in hours.
 * ProjectTemplateDetail must therefore be set before Start: if Start is set first, Einde is not
 * derived, and later changing the template detail or its Duur does not update Einde. New instances
 * start with Enabled set to true.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.PRO.Data;
using Cytato.Data.Modules.PRO.Data.Enums;
using Cytato.Data.Modules.AUT.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.SYS.Data.Enums;


namespace Cytato.Data.Modules.PRJ.Data.NP
{
    /// <summary>
    /// NonPersistent keeps XPO from mapping this class to a table, so instances live only in their
    /// session and vanish with it.
    /// </summary>
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184140")]
    public class ProjectWizardDetail : CustomXPObject<ProjectWizardDetail>
    {
        private DateTime _einde;
        private bool _enabled;
        private Gebruiker _gebruiker;
        private string _omschrijving;
        private ProjectTemplateDetail _projectTemplateDetail;
        private Role _role;
        private DateTime _start;



        public bool Enabled
        {
            get
            {
                return this._enabled; 
            }
            set
            {
                base.SetPropertyValue("Enabled", ref this._enabled, value);
            }
        }
        public string Omschrijving
        {
            get
            {
                return this._omschrijving;
            }
            set
            {
                base.SetPropertyValue("Omschrijving", ref this._omschrijving, value);
            }
        }

        public DateTime Start
        {
            get
            {
                return this._start;
            }
            set
            {
                base.SetPropertyValue<DateTime>("Start", ref this._start, value);
            }
        }

        public DateTime Einde
        {
            get
            {
                return this._einde;
            }
            set
            {
                base.SetPropertyValue<DateTime>("Einde", ref this._einde, value);
            }
        }

        public Gebruiker Gebruiker
        {
            get
            {
                return this._gebruiker;
            }
            set
            {
                base.SetPropertyValue<Gebruiker>("Gebruiker", ref this._gebruiker, value);
            }
        }

        public Role Role
        {
            get
            {
                return this._role;
            }
            set
            {
                base.SetPropertyValue<Role>("Role", ref this._role, value);
            }
        }
        public ProjectTemplateDetail ProjectTemplateDetail
        {
            get
            {
                return this._projectTemplateDetail;
            }
            set
            {
                base.SetPropertyValue<ProjectTemplateDetail>("ProjectTemplateDetail", ref this._projectTemplateDetail, value);
            }
        }

        /// <summary>
        /// XPO calls this for newly created objects, so every wizard step built in code starts
        /// enabled until a caller clears the flag.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.Enabled = true;
        }
        /// <summary>
        /// Base handling runs first, so change notification for the property that just changed is
        /// raised before any derived value is recalculated.
        /// </summary>
        protected override void OnChanged(string propertyName, Object oldValue, Object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);
            switch (propertyName)
            {
                // Only a change of Start is handled. Setting Einde below raises OnChanged again,
                // but "Einde" matches no case, so there is no recursion.
                case "Start":
                    // Without a template detail, Einde keeps its previous value, which is
                    // DateTime.MinValue if it was never set.
                    if (this.ProjectTemplateDetail != null)
                        this.Einde = (this.Start).AddHours((double)this.ProjectTemplateDetail.Duur);
                    break;
            }
        }
        public ProjectWizardDetail(Session session) : base(session) { }
    }
}
