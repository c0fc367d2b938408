/*
 * Holds the settings for the building list report: sort order, building group, list type and two
 * yes/no filters. The settings are not stored in the database. The constructor fills defaults,
 * some of which depend on whether the running application is Syndic. Load shows or hides the two
 * filter fields on an edit control. LookupEditCreated hooks each lookup editor so that the
 * building-group lookup only offers groups of the running application. The Guid property switches
 * the report identity to the BIV parameter class when the BIV list type is chosen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq.Expressions;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Generic.Reports;
using Cytato.Generic.Controls;

namespace Cytato.Reports.Modules.NAW
{
    [DeferredDeletion(false),
     NonPersistent,
     ClsGuid("CA90A702-6267-48A1-AC7D-793167724299"),
     Description("NAW - Lijst gebouwen [GEBLIJST]")]
    public class RptGebouwenAfdrukParams : AfdrukParams<RptGebouwenAfdrukParams>
    {
        #region Velden

        private bool _enkelActieveGebouwen;
        private bool _enkelSyndicGebouwen;
        private GebouwenLijstType _gebouwenLijstType;
        private GebouwGroep _gebouwGroep;
        private VolgordeGebouwType _volgordeGebouwType;

        #endregion

        #region Properties

        public override string RapportTitle
        {
            get { return "Lijst gebouwen"; }
        }

        /// <summary>
        /// The identity comes from the ClsGuid attribute, read by reflection. When the list type is
        /// BIV, the BIV parameter class's attribute is used; otherwise this object's runtime type
        /// is used, so a subclass's attribute wins. If no attribute is found, the result is
        /// Guid.Empty.
        /// </summary>
        public override Guid Guid
        {
            get
            {
                var guid = Guid.Empty;

                if (GebouwenLijstType == GebouwenLijstType.BIV)
                {
                    var attr = typeof(RptGebouwenBivAfdrukParams).GetCustomAttribute<ClsGuidAttribute>();
                    if (attr != null)
                        guid = new Guid(attr.Guid);
                    return guid;
                }

                var att = GetType().GetCustomAttribute<ClsGuidAttribute>();
                if (att != null)
                    guid = new Guid(att.Guid);
                return guid;
            }
        }


        [EditCategory("Algemeen"),
         Caption("Volgorde")]
        public VolgordeGebouwType VolgordeGebouwType
        {
            get
            {
                return _volgordeGebouwType;
            }
            set
            {
                // This goes through the XPO change-tracking setter. The name string must match the
                // property name for change notification to reach the right field; the same holds
                // for the setters below.
                SetPropertyValue("VolgordeGebouwType", ref _volgordeGebouwType, value);
            }
        }

        [EditCategory("Algemeen"),
         Caption("Gebouwgroep")]
        public GebouwGroep GebouwGroep
        {
            get
            {
                return _gebouwGroep;
            }
            set
            {
                SetPropertyValue("GebouwGroep", ref _gebouwGroep, value);
            }
        }

        [EditCategory("Algemeen"),
         Caption("Lijst")]
        public GebouwenLijstType GebouwenLijstType
        {
            get
            {
                return _gebouwenLijstType;
            }
            set
            {
                SetPropertyValue("GebouwenLijstType", ref _gebouwenLijstType, value);
            }
        }

        [EditCategory("Algemeen"),
         Caption("Enkel actieve gebouwen")]
        public bool EnkelActieveGebouwen
        {
            get
            {
                return _enkelActieveGebouwen;
            }
            set
            {
                SetPropertyValue("EnkelActieveGebouwen", ref _enkelActieveGebouwen, value);
            }
        }

        [EditCategory("Algemeen"),
         Caption("Enkel syndic gebouwen")]
        public bool EnkelSyndicGebouwen
        {
            get
            {
                return _enkelSyndicGebouwen;
            }
            set
            {
                SetPropertyValue("EnkelSyndicGebouwen", ref _enkelSyndicGebouwen, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Defaults: sort by name, the restricted (Beperkt) list, and active buildings only. The
        /// syndic-only filter starts on only when the running application is Syndic; otherwise it
        /// starts off.
        /// </summary>
        public RptGebouwenAfdrukParams()
        {
            RapportID = Data.Modules.RPT.Data.Enums.RapportID.GEBLIJST;
            GetGlobal = false;
            VolgordeGebouwType = VolgordeGebouwType.Naam;
            GebouwenLijstType = GebouwenLijstType.Beperkt;
            EnkelActieveGebouwen = true;
            EnkelSyndicGebouwen = Data.Global.Data.Applicatie == Applicatie.Syndic;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any sender that is not a UGenericEditControl is ignored. Outside Syndic both filter
        /// fields are hidden, but their values still apply: EnkelActieveGebouwen keeps its default
        /// of true.
        /// </summary>
        public override void Load(object sender)
        {
            var editControl = sender as UGenericEditControl;
            if (editControl != null)
            {
                editControl.SetFieldVisible("EnkelActieveGebouwen", Data.Global.Data.Applicatie == Applicatie.Syndic);
                editControl.SetFieldVisible("EnkelSyndicGebouwen", Data.Global.Data.Applicatie == Applicatie.Syndic);
            }
        }

        /// <summary>
        /// The handler is added once per call, so a lookup passed in twice gets two subscriptions.
        /// </summary>
        public override void LookupEditCreated(IRepositoryItemExtendedBase sender)
        {
            sender.RetrievingFilterExpression += sender_RetrievingFilterExpression;
        }

        #endregion

        #region Evenhandelaars

        /// <summary>
        /// Only the GebouwGroep lookup gets a filter, limited to groups whose Applicatie equals the
        /// running application. For any other lookup type the handler returns null.
        /// </summary>
        private Expression sender_RetrievingFilterExpression(IRepositoryItemExtendedBase sender, CancelEventArgs args)
        {
            Expression expression = null;

            if (sender.Type == typeof(GebouwGroep))
            {
                expression = (Expression<Func<GebouwGroep, bool>>)(g => g.Applicatie == Data.Global.Data.Applicatie);
            }

            return expression;
        }

        #endregion
    }
}
