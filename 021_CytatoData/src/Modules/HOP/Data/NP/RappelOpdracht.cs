/*
 * Holds the filter choices for building reminder jobs: application, office location, building
 * group, building, contractor, planning user and reminder type. It is a non-persistent XPO object,
 * so its values live only in the session it was built with. Each setter passes through
 * SetPropertyValue, so bound editors get a change notice.
 */
using System;
using DevExpress.Xpo;
using Cytato.Data.Vertalingen.Literals;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.HOP.Data.Enums;

namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent,ClsGuid("a716e3b3-4db3-41e3-a385-8fd9520faf9a")]
    public class RappelOpdracht : CustomXPObject<RappelOpdracht>
    {
        private Applicatie _applicatie;
        private Gebouw _gebouw;
        private GebouwGroep _gebouwGroep;
        private KantoorLocatie _kantoorLocatie;

        private Gebruiker _planningsGebruiker;
        private RappelOpdrachtType _rappelOpdrachtType;
        private Leverancier _uitvoerder;

        /// <summary>
        /// The window title comes from a translated resource string rather than from the class
        /// name.
        /// </summary>
        public override string Caption
        {
            get
            {
                return Resources.RappelOpdracht_Caption_Opmaken_rappel_opdrachten;
            }
        }

        /// <summary>
        /// EditCategory and Caption decide the editor group and the label each field gets on the
        /// generated form.
        /// </summary>
        [EditCategory(EditCategory.Algemeen), Caption("Applicatie")]
        public Applicatie Applicatie
        {
            get {return _applicatie;}
            // The name string passed to SetPropertyValue must match the property name, or the
            // change notice names the wrong member.
            set {SetPropertyValue("Applicatie",ref _applicatie,value);}
        }

        [EditCategory(EditCategory.Algemeen), Caption("Kantoorlocatie")]
        public KantoorLocatie KantoorLocatie
        {
            get
            {
                return _kantoorLocatie;
            }
            set
            {
                SetPropertyValue("KantoorLocatie", ref _kantoorLocatie, value);
            }
        }
        [EditCategory(EditCategory.Algemeen), Caption("Gebouwgroep")]
        public GebouwGroep GebouwGroep
        {
            get {return _gebouwGroep;}
            set {SetPropertyValue("GebouwGroep",ref _gebouwGroep,value);}
        }
        [EditCategory(EditCategory.Algemeen), Caption("Gebouw")]
        public Gebouw Gebouw
        {
            get {return _gebouw;}
            set {SetPropertyValue("Gebouw",ref _gebouw,value);}
        }
        [EditCategory(EditCategory.Algemeen), Caption("Uitvoerder")]
        public Leverancier Uitvoerder
        {
            get {return _uitvoerder;}
            set {SetPropertyValue("Uitvoerder",ref _uitvoerder,value);}
        }
        [EditCategory(EditCategory.Algemeen), Caption("Plannings gebruiker")]
        public Gebruiker PlanningsGebruiker
        {
            get {return _planningsGebruiker;}
            set {SetPropertyValue("PlanningsGebruiker",ref _planningsGebruiker,value);}
        }
        [EditCategory(EditCategory.Algemeen), Caption("Type")]
        public RappelOpdrachtType RappelOpdrachtType
        {
            get {return _rappelOpdrachtType;}
            set {SetPropertyValue("RappelOpdrachtType",ref _rappelOpdrachtType,value);}
        }

        /// <summary>
        /// The caller supplies the XPO session, which also owns the referenced Gebouw, Leverancier
        /// and other objects.
        /// </summary>
        public RappelOpdracht(Session session) : base(session) { }
    }
}
